/*
 * GET request for a list of ResourceSimpleDTO, filtered by a list of resource type numbers and an
 * active flag, both from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resources", "GET")]
    public class ResourcesRequest : IReturn<List<ResourceSimpleDTO>>
    {
        /// <summary>
        /// A list of ints, so the query can repeat the parameter or carry several values. When it
        /// is absent the property is null, which is the case the described fallback covers.
        /// </summary>
        [ApiMember(
            Name = "ResourceType", 
            IsRequired = false, 
            Description = "List of resource types. Fallback to type 2 and 10 if no values are given (Employee and Contact)", 
            DataType = "List<int>", 
            ParameterType = "query"
            )]
        public List<int> ResourceType { get; set; }

        /// <summary>
        /// Nullable, so the handler can tell an omitted flag from an explicit true or false.
        /// </summary>
        [ApiMember(
            Name = "IsActive",
            IsRequired = false,
            Description = "Show deactivated contacts, default false",
            DataType = "bool",
            ParameterType = "query"
            )]
        public bool? IsActive { get; set; }
    }
}
