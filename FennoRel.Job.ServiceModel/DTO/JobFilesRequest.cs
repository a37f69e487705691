/*
 * Binds file requests for a job; the wildcard Path captures every remaining URL segment.
 */
using ServiceStack;

namespace FennoRel.Job.ServiceModel.DTO
{
    [Route("/files/job/{JobId}/{Path*}")]
    [Route("/files/job/{JobId}")]
    public class JobFilesRequest
    {
        public int JobId { get; set; }
        public string Path { get; set; }
    }
}
