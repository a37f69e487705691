#region

using ServiceStack;
using ServiceStack.DataAnnotations;

#endregion

namespace FennoRel.Core.ServiceModel.DTO.HelpAndError
{
    /// <summary>
    /// A data transfer object for Message Translation service
    /// </summary>
    [Route("/message/{id}/translation/{LCID}", "POST")]
    public class FennoRelMessageTranslationDTO
    {
        /// <summary>
        /// Link to a message id
        /// </summary>
        [Alias("ObjectId")]
        public int Id { get; set; }

        /// <summary>
        /// The translated text for tooltip, usually a language specific replacement of HelpLink.Message
        /// </summary>
        [Alias("LangText")]
        public string Message { get; set; }

        /// <summary>
        /// What happened to this tooltip - inserted, updated or deleted
        /// </summary>
        public int Changestatus { get; set; }

        /// <summary>
        /// Comment provided by the user.
        /// </summary>
        public string UserComment { get; set; }

        /// <summary>
        /// The language identifier for which the translation applies to.
        /// </summary>
        public int LCID { get; set; }
    }
}
