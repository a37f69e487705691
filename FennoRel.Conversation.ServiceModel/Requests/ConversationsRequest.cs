/*
 * GET request without parameters, answered as a list of ConversationDTO.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Get a list of all conversations")]
    [Route("/conversation/conversations", "GET")]
    public class ConversationsRequest : IReturn<List<ConversationDTO>>
    {
    }
}
