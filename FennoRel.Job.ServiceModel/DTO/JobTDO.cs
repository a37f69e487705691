/*
 * Maps rows of table Job for OrmLite, keyed by JobID, with column JobNavn read into JobName.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{

    [Alias("Job")]
    public class JobTDO
    {
        [PrimaryKey]
        public int JobID { get; set; }
        [Alias("JobNavn")]
        public string JobName { get; set; }
    }

}
