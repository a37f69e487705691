using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    /// <summary>
    /// Both ids come from the path; the comment is looked up within the given conversation.
    /// </summary>
    [ApiAttribute("Get a specific comment from a conversation")]
    [Route("/conversation/{ConversationId}/comment/{CommentId}", Verbs = "GET")]
    public class GetConversationCommentRequest : IReturnVoid
    {
        public int ConversationId { get; set; }
        public int  CommentId { get; set; }
    }
}
