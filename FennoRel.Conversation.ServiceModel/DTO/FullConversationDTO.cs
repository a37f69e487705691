/*
 * Aggregate of a whole conversation: the ConversationDTO row, its subject data, and ignored
 * collections of comments, named resources and tags.
 */
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using FennoRel.Core.ServiceModel.DTO.Helpers;

namespace FennoRel.Conversation.ServiceModel.DTO
{
    public class FullConversationDTO
    {
        /// <summary>
        /// Reads through Conversation, so Conversation must be set before Id is read or a
        /// NullReferenceException is thrown.
        /// </summary>
        public int Id { get { return Conversation.Id; } }

        public ConversationDTO Conversation { get; set; }

        public ConversationsSubjectResource ConversationsSubjectResource { get; set; }

        [Ignore]
        public IEnumerable<ConversationCommentItemDTO> Comments { get; set; }

        [Ignore]
        public IEnumerable<ConversationsResourceWithName> Resources { get; set; }

        [Ignore]
        public IEnumerable<TagDTO> Tags { get; set; }
    }
}
