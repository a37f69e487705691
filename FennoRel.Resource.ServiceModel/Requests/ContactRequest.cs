/*
 * ServiceStack GET request that binds the route's ParentId segment and declares a List<ContactDTO>
 * response.
 */
namespace FennoRel.Resource.ServiceModel.Requests
{
    using ServiceStack;
    using System.Collections.Generic;
    using FennoRel.Resource.ServiceModel.DTO;

    /// <summary>
    /// The {ParentId} placeholder fills the ParentId property below.
    /// </summary>
    [Route("/Resource/{ParentId}/Contacts", "GET", Summary = "List all Contacts for a Resource")]
    public class ContactRequest : IReturn<List<ContactDTO>>
    {
        [ApiMember(Name = "ParentId", DataType = "int", IsRequired = true, ParameterType = "path")]
        public int ParentId { get; set; }
    }
}
