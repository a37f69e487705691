/*
 * DELETE request that removes the picture of the resource named by the Id path segment. It answers
 * with a bool.
 */
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resource/{Id}/picture", "DELETE", Summary = "Deletes a resource picture with the given id.")]
    public class ResourcePictureDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Bound from the route's {Id} segment and marked required in the API metadata.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Resource id", DataType = "int", ParameterType = "path", IsRequired = true)]
        public int Id { get; set; }
    }
}
