/*
 * POST or PUT request carrying only the path's ConversationId, with no IReturn type declaring a
 * response.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Route("/conversation/{ConversationId}/subscribe", Verbs = "POST,PUT")]
    [Api("add converstaion to the user")]
    public class SubscribeConversationRequest
    {
        public int ConversationId { get; set; }
    }
}
