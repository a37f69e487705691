#region

using ServiceStack;
using FennoRel.Core.ServiceModel.DTO.HelpAndError;

#endregion

namespace FennoRel.Core.ServiceModel.Requests.HelpAndError
{
    /// <summary>
    /// Request to get a Single FennoRelMessage translation
    /// </summary>
    [Route("/message/{id}/translation/{LCID}", Verbs = "GET, DELETE")]
    public class FennoRelMessageTranslationRequest : IReturn<FennoRelMessageTranslationDTO>
    {
        /// <summary>
        /// Taken from the path. With LCID it selects a single translation.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Language identifier. Taken from the path, the same as on FennoRelMessageTranslationDTO.
        /// </summary>
        public int LCID { get; set; }
    }
}
