#region

using ServiceStack;

using FennoRel.Core.ServiceModel.DTO.Communication;

#endregion

namespace FennoRel.Core.ServiceModel.Requests.Communication
{
    /// <summary>
    /// Get version request
    /// </summary>
    [Route("/core/getversion", "GET")]
    public class GetVersionRequest : IReturn<ServerVersionDTO>
    {
        /// <summary>
        /// Create an instance
        /// </summary>
        public GetVersionRequest() { }
    }
}
