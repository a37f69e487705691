/*
 * Binds the job id from the customer route of a job.
 */
using ServiceStack;

namespace FennoRel.Job.ServiceModel.Request
{
    [Route("/job/{Id}/customer")]
    public class JobCustomerRequest
    {
        public int Id { get; set; }
    }
}
