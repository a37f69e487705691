using ServiceStack;

namespace FennoRel.Document.ServiceModel.Requests
{
    /// <summary>
    /// Second route has no path values, so RefType and RefId may both be null there.
    /// </summary>
    [Api("Get mail documents")]
    [Route("/mailimports/{RefType}/{RefId}")]
    [Route("/mailimports")]
    public class MailImportsRequest
    {
        /// <summary>
        /// 1 for job, 2 for resource, 3 for pipeline, 4 for arp, 5 for task.
        /// </summary>
        [ApiMember(DataType = "int",
            Description = "1 = Job, 2 = Resource, 3 = Pipeline, 4 = Arp, 5 = Task")]
        public int? RefType { get; set; }

        /// <summary>
        /// The job, resource, pipeline id.
        /// </summary>
        [ApiMember(DataType = "int")]
        public int? RefId { get; set; }
    }
}
