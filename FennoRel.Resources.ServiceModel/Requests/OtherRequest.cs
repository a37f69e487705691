/*
 * GET request for a single resource of type "other" as a ResourceCommonDTO, selected by the Id
 * path segment.
 */
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/other/{Id}", "GET", Summary = "Gets a single resource of the resource type other based on a resource id.")]
    public class OtherRequest : IReturn<ResourceCommonDTO>
    {
        /// <summary>
        /// Bound from the route's {Id} segment and marked required in the API metadata.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int", ParameterType = "path")]
        public int Id { get; set; }
    }
}
