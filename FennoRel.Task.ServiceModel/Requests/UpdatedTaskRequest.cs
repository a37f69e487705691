/*
 * GET request reached by two route forms that both bind the path value to ResourceId; it declares
 * no response type.
 */
using System.Web;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Either form selects the same resource: /task/resource/7/updated and /task/7/updated both
    /// give ResourceId 7.
    /// </summary>
    [Api("Get all phases for a task")]
    [Route("/task/resource/{ResourceId}/updated", "GET")]
    [Route("/task/{ResourceId}/updated", "GET")]
    public class UpdatedTaskRequest
    {
        /// <summary>
        /// Resource Id
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ResourceId { get; set; }
    }
    

}
