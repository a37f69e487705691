/*
 * Adds name and initials to a ConversationsResource row; FullConversationDTO lists these.
 */
namespace FennoRel.Conversation.ServiceModel.DTO
{
    public class ConversationsResourceWithName : ConversationsResource
    {
        public string ResourceName { get; set; }

        public string ResourceInitials { get; set; }
    }
}
