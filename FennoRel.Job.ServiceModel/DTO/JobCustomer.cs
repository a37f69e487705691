/*
 * Defines join targets for ServiceStack OrmLite: JobCustomer combines job columns with a customer
 * name, and Customer combines customer columns with contact details from the Ress table.
 * [BelongTo] tells OrmLite which joined table a column is read from when a multi-table select
 * fills one of these types, which lets two properties share a column name such as Tel1.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    public class JobCustomer
    {
        /// <summary>
        /// JobID has no alias, so the joined job source must expose a column named JobID.
        /// </summary>
        [PrimaryKey]
        [BelongTo(typeof(JobSimpleDTO))]
        public int JobID { get; set; }

        [Alias("JobNavn")]
        [BelongTo(typeof(JobSimpleDTO))]
        public string JobName { get; set; }

        [Alias("JobStatusID")]
        [BelongTo(typeof(JobSimpleDTO))]
        public int StatusId { get; set; }

        [BelongTo(typeof(Customer))]
        [Alias("CustName")]
        public string CustomerName { get; set; }
    }

    [Alias("Cust")]
    public class Customer
    {
        [Alias("CustId")]
        public int Id { get; set; }

        [Alias("CustName")]
        public string Name { get; set; }

        /// <summary>
        /// [Ignore] keeps OrmLite from mapping this property, so reads of Customer leave it unset
        /// despite its CustName alias; Name carries that column.
        /// </summary>
        [Ignore]
        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("Tel1")]
        public string Telephone { get; set; }
        [Alias("Webadr")]
        public string WebAddress { get; set; }

        [Alias("RessNavn")]
        [BelongTo(typeof(RessDTO))]
        public string ContactName { get; set; }

        /// <summary>
        /// Tel1 appears twice in Customer; BelongTo(RessDTO) makes ContactPhone take the joined
        /// Ress row's Tel1, while Telephone takes the customer's.
        /// </summary>
        [BelongTo(typeof(RessDTO))]
        [Alias("Tel1")]
        public string ContactPhone { get; set; }

        [Alias("TelMobil")]
        [BelongTo(typeof(RessDTO))]
        public string ContactMobile { get; set; }

        [Alias("Email")]
        [BelongTo(typeof(RessDTO))]
        public string ContactEmail { get; set; }

    }
	
	/// <summary>
	/// Maps the Ress table with RessID as an auto-increment key; Customer's contact properties read
	/// their columns from it in joins.
	/// </summary>
	[Alias("Ress")]
	public class RessDTO
	{
		[AutoIncrement]
		[Alias("RessID")]
		[PrimaryKey]
		public int Id { get; set; }

		[Alias("RessNavn")]
		public string Name { get; set; }
		[Alias("Tel1")]
		public string Telephone { get; set; }
		[Alias("TelMobil")]
		public string Mobile { get; set; }
		public string Email { get; set; }
	}
}
