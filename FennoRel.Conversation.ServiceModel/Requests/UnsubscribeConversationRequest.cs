/*
 * POST or PUT request with ConversationId taken from the path. ResourceId is an optional query
 * value that stays null when omitted and names the resource to unsubscribe.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Unsubscribe yourself or a given user from a conversation")]
    [Route("/conversation/{ConversationId}/unsubscribe", Verbs = "POST,PUT")]
    public class UnsubscribeConversationRequest 
    {
        public int ConversationId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "The resource to unsubscribe", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ResourceId { get; set; }
    }
}
