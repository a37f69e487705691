using System.Runtime.Hosting;
using System.Web;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Both values are taken from the path. The type declares no IReturn, so clients must give the
    /// response type themselves.
    /// </summary>
    [Route("/task/{Id}/status/{StatusId}", "POST")]
    public class UpdateTaskStatus
    {
        /// <summary>
        /// A task id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Updated task status
        /// </summary>
        public int StatusId { get; set; }

    }
}
