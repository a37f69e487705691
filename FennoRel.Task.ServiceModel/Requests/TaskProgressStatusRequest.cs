/*
 * GET request for task-resource progress statuses, either all of them or one by id.
 */
using System.Collections.Generic;
using System.Web;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Both routes share one DTO and are typed to return a list.
    /// </summary>
    [Route("/task/ProgressStatuses", "GET")]
    [Route("/task/ProgressStatus/{Id}", "GET")]
    public class TaskProgressStatusRequest : IReturn<List<TaskResProgressStatusDTO>>
    {
        /// <summary>
        /// Null on the ProgressStatuses route and set on the ProgressStatus/{Id} route.
        /// </summary>
        public int? Id { get; set; }
    }
}
