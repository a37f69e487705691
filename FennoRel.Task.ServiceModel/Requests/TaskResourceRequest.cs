/*
 * GET and PUT request for a task's resource entry. Only Id comes from the path, and TaskResId and
 * ResourceId stay null unless sent.
 */
using System.Web;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    [Route("/task/{Id}/resource", "GET, PUT")]
    public class TaskResourceRequest : IReturn<TaskResDTO>
    {
		public int Id { get; set; }
      public int? TaskResId { get; set; }
		public int? ResourceId { get; set; }
   }
}
