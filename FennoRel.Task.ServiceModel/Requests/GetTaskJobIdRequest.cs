using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Used to retrieve the job id of a task
    /// </summary>
    [Route("/task/{id}/jobid", "GET")]
    public class GetTaskJobIdRequest : IReturn<int>
    {
        /// <summary>
        /// The lowercase name matches the {id} route token. The job id is returned as a bare int.
        /// </summary>
        public int id { get; set; }
    }
}
