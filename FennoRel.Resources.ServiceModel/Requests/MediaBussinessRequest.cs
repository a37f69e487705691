/*
 * GET request for a single media business resource as a ResourceCommonDTO, selected by the Id path
 * segment.
 */
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/mediabusiness/{Id}", "GET", Summary = "Gets a single business resource based on id.")]
    public class MediaBussinessRequest : IReturn<ResourceCommonDTO>
    {
        /// <summary>
        /// Bound from the route's {Id} segment and marked required in the API metadata.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int", ParameterType = "path")]
        public int Id { get; set; }
    }
}
