/*
 * Request DTO bound from POST or PUT /conversation/{ConversationId}/markasunread; IReturnVoid
 * tells typed clients to expect no response body.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    /// <summary>
    /// Reverses markasread for the current user.
    /// </summary>
    [Api("Mark a conversation as read")]
    [Route("/conversation/{ConversationId}/markasunread", Verbs = "POST,PUT")]
    public class MarkConversationAsUnReadRequest : IReturnVoid
    {
        /// <summary>
        /// Filled from the route segment of the same name.
        /// </summary>
        public int ConversationId { get; set; }
    }
}
