/*
 * GET request for one conversation. The first route fills ReferenceType and ReferenceId and the
 * second fills Id, so whichever the route lacks stays null.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Get a conversation")]
    [Route("/conversation/referencetype/{ReferenceType}/referenceid/{ReferenceId}", "GET")]
    [Route("/conversation/{Id}", "GET")]
    public class ConversationRequest : IReturn<ConversationDTO>
    {
        public int? Id { get; set; }
        public int? ReferenceType { get; set; }
        public int? ReferenceId { get; set; }
    }
}
