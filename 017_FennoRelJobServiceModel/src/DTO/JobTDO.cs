using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{

    [AliasAttribute("Job")]
    public class JobTDO
    {
        /// <summary>
        /// No alias, so the column name must match JobID exactly.
        /// </summary>
        [PrimaryKeyAttribute]
        public int JobID { get; set; }
        [AliasAttribute("JobNavn")]
        public string JobName { get; set; }
    }

}
