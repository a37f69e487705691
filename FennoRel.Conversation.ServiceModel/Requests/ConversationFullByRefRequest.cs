/*
 * GET request addressing a conversation by reference type and id in the path. CurrentId and Take
 * are not route variables, so they bind from the query string and stay null when omitted.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Get a list of all Comments,resources and tags that belongs to a conversation. This should be a complete conversation")]
    [Route("/conversation/{Referencetype}/{Referenceid}/details", "GET")]
    public class ConversationFullByRefRequest : IReturn<ConversationListItemDTO>
    {
        public int ReferenceType { get; set; }
        public int ReferenceId { get; set; }
        public int? CurrentId { get; set; }
        public int? Take { get; set; }
    }
}
