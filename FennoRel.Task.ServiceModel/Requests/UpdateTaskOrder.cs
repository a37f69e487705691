using System.Runtime.Hosting;
using System.Web;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Used to update the sort order of a task
    /// </summary>
    [Route("/task/{Id}/order", "POST")]
    public class UpdateTaskOrder : IReturn<bool>
    {
        /// <summary>
        /// A task id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Updated task sort order
        /// </summary>
        public int? SortOrder { get; set; }

        /// <summary>
        /// Updated status id for the user. 1 = Ready,2 = Planned,3 = InProgress
        /// </summary>
        public int? ProgressStatusId { get; set; }
    }
}
