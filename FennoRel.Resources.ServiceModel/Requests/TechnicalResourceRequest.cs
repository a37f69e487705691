/*
 * GET request for one technical resource as a ResourceCommonDTO, selected by the Id path segment.
 */
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/technicalresource/{Id}", "GET", Summary = "Get resource information of a specific resource.")]
    public class TechnicalResourceRequest : IReturn<ResourceCommonDTO>
    {
        /// <summary>
        /// Bound from the route's {Id} segment and marked required in the API metadata.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int", ParameterType = "path")]
        public int Id { get; set; }
    }
}
