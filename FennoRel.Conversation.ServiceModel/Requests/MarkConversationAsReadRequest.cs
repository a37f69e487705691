/*
 * POST or PUT request whose only input is the path's ConversationId. IReturnVoid declares no
 * response body.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Mark a conversation as read")]
    [Route("/conversation/{ConversationId}/markasread", Verbs = "POST,PUT")]
    public class MarkConversationAsReadRequest : IReturnVoid
    {
        public int ConversationId { get; set; }
    }
}
