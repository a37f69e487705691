/*
 * GET request on /message/{id}/translations carrying a message Id and typed to return a list of
 * FennoRelMessageTranslationDTO, with no LCID filter.
 */
#region

using System.Collections.Generic;
using ServiceStack;
using FennoRel.Core.ServiceModel.DTO.HelpAndError;

#endregion

namespace FennoRel.Core.ServiceModel.Requests.HelpAndError
{
    /// <summary>
    /// Translations for messages request
    /// </summary>
    [Route("/message/{id}/translations", Verbs = "GET")]
    public class FennoRelMessageTranslationsRequest : IReturn<List<FennoRelMessageTranslationDTO>>
    {
        public int Id { get; set; }
    }
}
