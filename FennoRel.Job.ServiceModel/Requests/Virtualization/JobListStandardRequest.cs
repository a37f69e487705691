/*
 * Binds a GET on the single-job virtualization route, taking the job id from the path segment, and
 * is answered with one JobListStandardDTO.
 */
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Virtualization;

namespace FennoRel.Job.ServiceModel.Requests.Virtualization
{
    [Route("/job/{JobId}/virtualization/list/standard", "GET", Summary = "Retrives a single jobs via a virtulized view")]
    public class JobListStandardRequest : IReturn<JobListStandardDTO>
    {
        [ApiMember(Name = "JobId", IsRequired =true, ParameterType ="path")]
        public int JobId { get; set; }
    }
}
