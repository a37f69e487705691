/*
 * POST request that marks the task in the path as a favourite; it declares no response type.
 */
using System.Web;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    [Api("Set a task as favourite")]
    [Route("/task/{Id}/favourite", "POST")]
    public class TaskFavouriteRequest
    {
        /// <summary>
        /// The route placeholder {Id} binds here.
        /// </summary>
        [ApiMember(Description = "Task id", IsRequired = true, DataType = "int", Name = "TaskId",
            ParameterType = "path")]
        public int Id { get; set; }
    }
}
