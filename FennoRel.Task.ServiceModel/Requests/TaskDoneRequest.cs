/*
 * POST request that sets a done flag either for a task or for a single task-resource entry. It
 * returns a bool.
 */
using ServiceStack;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Each route binds only one of the two ids, so the other stays null. A handler can tell the
    /// cases apart by which of Id and taskResourceId is set. The done flag comes from the path on
    /// both routes.
    /// </summary>
    [Route("/task/{id}/done/{done}", "POST",
       Summary = "Sets a task to done by the task id. Will take the current users Id.")]
    [Route("/task/resource/{taskResourceId}/done/{done}", "POST")]
    [Api("Change task done status for a resource, to either true or false")]
    public class TaskDoneRequest : IReturn<bool>
    {
        /// <summary>
        /// Task id
        /// </summary>
        [ApiMember(Name = "id", Description = "Task Id", ParameterType = "path", DataType = "int", IsRequired = false)]
        public int? Id { get; set; }

        /// <summary>
        /// Resource id
        /// </summary>
        [ApiMember(Name = "taskResourceId", Description = "Task resource Id", ParameterType = "path", DataType = "int",
            IsRequired = false)]
        public int? taskResourceId { get; set; }

        /// <summary>
        /// Task done status
        /// </summary>
        [ApiMember(Name = "done", Description = "Task done status", ParameterType = "path", DataType = "bool",
            IsRequired = true)]
        public bool done { get; set; }
    }
}
