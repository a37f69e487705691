using System.Collections.Generic;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Used to retrieve the tasks of a job
    /// </summary>
    [Route("/tasks/job/{id}", "GET")]
    public class JobTasksRequest : IReturn<List<TaskDTO>>
    {
        /// <summary>
        /// The lowercase name matches the {id} route token.
        /// </summary>
        public int id { get; set; }
    }
}
