/*
 * Request DTO that ServiceStack binds from GET /conversation/conversationReference/{Id}; its
 * IReturn marker types the reply as a single ConversationReferenceDTO.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    /// <summary>
    /// Id is the ReferenceType value.
    /// </summary>
    [Api("Get a conversationReference")]
    [Route("/conversation/conversationReference/{Id}", "GET")]
    public class ConversationReferenceRequest : IReturn<ConversationReferenceDTO>
    {
        /// <summary>
        /// Filled from the {Id} segment of the route.
        /// </summary>
        public int Id { get; set; }
    }
}
