/*
 * GET request for one comment. ConversationId and CommentId both come from the path, and the
 * result is typed as ConversationCommentItemDTO.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Get a specific comment from a conversation")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}", Verbs = "GET")]
    public class GetConversationCommentRequest : IReturn<ConversationCommentItemDTO>
    {
        public int ConversationId { get; set; }
        public int  CommentId { get; set; }
    }
}
