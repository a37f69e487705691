/*
 * Request for a resource address with two routes. Id is nullable because the second route has no
 * {Id} segment.
 */
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resource/{Id}/address")]
    [Route("/resource/address")]
    public class ResourceAddressRequest : IReturn<ResourceAddressDTO>
    {
        public int? Id { get; set; }
    }
}
