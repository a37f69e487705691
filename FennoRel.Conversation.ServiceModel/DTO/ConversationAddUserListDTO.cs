/*
 * Maps a row of the ConversationAddUserList source to a resource entry, exposing the ResourceId,
 * ResourceName, ResourceTypeId and ResInitials columns under shorter property names.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Conversation.ServiceModel.DTO
{
    [Alias("ConversationAddUserList")]
    public class ConversationAddUserListDTO
    {
        /// <summary>
        /// Ignore keeps UserId out of OrmLite mapping, so it is never read from or written to a
        /// column.
        /// </summary>
        [PrimaryKey]
        [Ignore]
        public int UserId { get; set; }

        [Alias("ResourceId"), PrimaryKey]
        public int Id { get; set; }

        [Alias("ResourceName")]
        public string Name { get; set; }

        [Alias("ResourceTypeId")]
        public int TypeId { get; set; }

        [Alias("ResInitials")]
        public string Initials { get; set; }
    }
}
