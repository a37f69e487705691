/*
 * Request that names a task's files: the first route takes any verb, the second lets GET address a
 * nested file path.
 */
using System.Threading.Tasks;
using ServiceStack;

namespace FennoRel.Task.ServiceModel.DTO
{
    [Route("/files/task/{TaskId}")]
    [Route("/files/task/{TaskId}/{Path*}", Verbs = "GET")]
    public class TaskFileRequest
    {
        public int TaskId { get; set; }
        /// <summary>
        /// Filled only by the wildcard route, which takes every remaining segment:
        /// /files/task/5/docs/a.txt gives TaskId 5 and Path docs/a.txt.
        /// </summary>
        public string Path { get; set; }
    }
}
