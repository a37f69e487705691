/*
 * GET request that reports as a bool whether a picture exists for the resource named by the Id
 * path segment.
 */
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resource/{Id}/picture/exists", "GET", Summary = "Returns wether the picture of this resource exsists.")]
    public class ResourcePictureExsistsRequest : IReturn<bool>
    {
        /// <summary>
        /// Bound from the route's {Id} segment and marked required in the API metadata.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Resource id", DataType = "integer", ParameterType = "path", IsRequired = true)]
        public int Id { get; set; }
    }
}
