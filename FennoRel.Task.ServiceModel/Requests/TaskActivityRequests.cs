/*
 * Request at /task/activities with no parameters, typed to return a list of task activities; the
 * route accepts any verb.
 */
using System.Collections.Generic;
using System.Web;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
	[Route("/task/activities")]
	public class TaskActivityRequests : IReturn<List<ServiceModel.DTO.TaskActivity>> { }
}
