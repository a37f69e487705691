/*
 * GET request that lists the resource entries of the task whose id is in the path.
 */
using System.Collections.Generic;
using System.Web;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    [Route("/task/{Id}/resources", "GET")]
    public class TaskResourcesRequest : IReturn<List<TaskResDTO>>
	{
		public int Id { get; set; }
    }
}
