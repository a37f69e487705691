/*
 * DELETE request that takes a task id and a resource id from the path and is typed to return a
 * TaskResDTO.
 */
using System.Web;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    [Route("/task/{Id}/resource/{ResourceId}", "DELETE")]
    public class TaskResourceDeleteRequest : IReturn<TaskResDTO>
	{
		public int Id { get; set; }
		public int ResourceId { get; set; }

    }
}
