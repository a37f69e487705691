/*
 * GET request for one Resource, selected by ResourceId from the path or by initials from the query
 * string.
 */
using ServiceStack;

using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resource/{ResourceId}", "GET")]
    public class ResourceRequest : IReturn<Resource>
    {
        /// <summary>
        /// Nullable, so the handler can tell a missing id from id 0.
        /// </summary>
        public int? ResourceId { get; set; }
        public string ResourceInitials { get; set; }
    }
}
