/*
 * GET request with no parameters, answered with the ObjectReference rows as a list of
 * ConversationReferenceDTO.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Get a list of all conversationReference")]
    [Route("/conversation/conversationReferences", "GET")]
    public class ConversationReferencesRequest : IReturn<List<ConversationReferenceDTO>>
    {
    }
}
