/*
 * GET request for a conversation's latest comment. RefType is filled only by the first route and
 * stays null on the second.
 */
using FennoRel.Conversation.ServiceModel.DTO;
using ServiceStack;
using ServiceStack.Web;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Get latest conversation comment")]
    [Route("/conversation/{Id}/{RefType}/last", "GET")]
    [Route("/conversation/{Id}/last", "GET")]
    public class ConversationLatestRequest : IReturn<ConversationsLatestCommentDTO>
    {
        public int Id { get; set; }

        public int? RefType { get; set; }
    }
}
