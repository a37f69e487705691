/*
 * Inherits every FullConversationDTO member. The settable Id here hides the inherited read-only Id
 * and receives the comment id from the route's path segment.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Gets the conversation and single comment to be used in the Notification System.")]
    [Route("/conversation/notification/{Id}", "GET")]
    public class ConversationNotificationRequest : FullConversationDTO
    {
        [ApiMember(Name = "Id", Description = "Id of the Conversation Comment", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
