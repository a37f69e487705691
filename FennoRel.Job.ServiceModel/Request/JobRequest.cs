/*
 * Fetches one job by id; the typed response is a JobSimpleDTO.
 */
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO;

namespace FennoRel.Job.ServiceModel.Request
{
    [Route("/job/{Id}")]
    public class JobRequest : IReturn<JobSimpleDTO>
    {
        public int Id { get; set; }
    }
}
