/*
 * Holds one customer row from table Cust plus contact columns that a joined OrmLite query reads
 * from RessDTO's table; Alias names each column.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{

    [Alias("Cust")]
    public class CustomerDTO
    {
        [Alias("CustId")]
        public int Id { get; set; }
        [Alias("CustName")]
        public string CustomerName { get; set; }
        [Alias("Tel1")]
        public string Telephone { get; set; }
        [Alias("Webadr")]
        public string WebAddress { get; set; }
        [BelongTo(typeof(RessDTO))]
        [Alias("RessNavn")]
        public string ContactName { get; set; }
        /// <summary>
        /// Same column name as Telephone; BelongTo makes it read from the RessDTO side.
        /// </summary>
        [Alias("Tel1")]
        [BelongTo(typeof(RessDTO))]
        public string ContactPhone { get; set; }
        [Alias("TelMobil")]
        [BelongTo(typeof(RessDTO))]
        public string ContactMobile { get; set; }
        [BelongTo(typeof(RessDTO))]
        [Alias("Email")]
        public string ContactEmail { get; set; }
    }

}
