/*
 * GET request for a full conversation, answered as FullConversationDTO. The second route has no id
 * segment, which leaves ConversationId null. Last and CommentId bind from the query string, and
 * Last is false when absent.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Get a list of all Comments,resources and tags that belongs to a conversation. This should be a complete conversation")]
    [Route("/conversation/{ConversationId}/details", "GET")]
    [Route("/conversation/details", "GET")]
    public class ConversationFullRequest : IReturn<FullConversationDTO>
    {
        [ApiMember(Name = "ConversationId", Description = "Conversations Id", ParameterType = "path", DataType = "int", IsRequired = false)]
        public int? ConversationId { get; set; }
        public bool Last { get; set; }
        public int? CommentId { get; set; }
    }
}
