/*
 * Flat row shape for an OrmLite join: job ID, name and status come from JobSimpleDTO's table, and
 * the customer name comes from Customer's, each through its BelongTo attribute.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    public class JobCustomerDTO
    {
        [BelongTo(typeof(JobSimpleDTO))]
        [PrimaryKey]
        public int JobID { get; set; }

        [BelongTo(typeof(JobSimpleDTO))]
        [Alias("JobNavn")]
        public string JobName { get; set; }

        [BelongTo(typeof(JobSimpleDTO))]
        [Alias("JobStatusID")]
        public int StatusId { get; set; }

        [Alias("CustName")]
        [BelongTo(typeof(Customer))]
        public string CustomerName { get; set; }
        
    }
}
