/*
 * POST or PUT request carrying only the path's ConversationId. It declares no IReturn type, so
 * typed clients get no declared response.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Route("/conversation/{ConversationId}/remove", Verbs = "POST,PUT")]
    [Api("Remove converstaion from the inbox, but dont unsubscribe")]
    public class RemoveConversationRequest
    {
        public int ConversationId { get; set; }
    }
}
