/*
 * Maps the ConversationsGroup table. Id is the auto-incremented GroupId column and
 * GroupReferenceId is the GroupRefId column, and the nullable date and resource ids may be absent
 * on a row.
 */
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.Conversation.ServiceModel.DTO
{
    [Alias("ConversationsGroup")]
    public class ConversationsGroupDTO
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("GroupId")]
        public int Id { get; set; }

        public int GroupType { get; set; }

        public string GroupName { get; set; }

        [Alias("GroupRefId")] 
        public int? GroupReferenceId { get; set; }

        public bool IsActive { get; set; }

        public DateTime? CreateDate { get; set; }

        public int? CreateResourceId { get; set; }

        public int? OwnerResourceId { get; set; }
    }
}
