/*
 * Obsolete GET request for a list of ResourceSimpleDTO, filtered by resource types given as one
 * comma-separated string, with an option to add contacts.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    /// <summary>
    /// Code that references this type gets a compiler warning. ResourcesRequest returns the same
    /// list type but takes the types as a List&lt;int&gt;.
    /// </summary>
    [Obsolete]
    [Route("/resources/simple", "GET")]
    public class ResourceSimpleRequest : IReturn<List<ResourceSimpleDTO>>
    {
        /// <summary>
        /// One string holds several types, so the handler has to split it on commas to filter.
        /// </summary>
        [ApiMember(Name = "FilterByResourceType", IsRequired = false, Description = "Comman seperated resource types to return", DataType = "string", ParameterType = "query")]
        public string FilterByResourceType { get; set; }

        /// <summary>
        /// Defaults to false when omitted, so contacts are left out unless the caller asks for
        /// them.
        /// </summary>
        [ApiMember(Name = "IncludeContacts", IsRequired = false, Description = "If contacts should be included if their parent resource is returned", DataType = "boolean", ParameterType = "query")]
        public bool IncludeContacts { get; set; }
    }
}
