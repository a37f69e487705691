/*
 * GET request for a list of prospects, narrowed by an optional name filter and an active flag,
 * both read from the query string.
 */
using System.Collections.Generic;

using ServiceStack;

using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/Prospects", "GET", Summary = "Get a list of Prospects with a optional filter")]
    public class ProspectRequest : IReturn<List<ProspectDTO>>
    {
        [ApiMember(Name = "FilterByName", IsRequired = false, DataType = "string")]
        public string FilterByName { get; set; }

        /// <summary>
        /// This is marked required, but it is a non-nullable bool, so an omitted value arrives as
        /// false.
        /// </summary>
        [ApiMember(Name = "FilterByActive", IsRequired = true, DataType = "boolean")]
        public bool FilterByActive { get; set; }
    }
}
