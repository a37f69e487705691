/*
 * Holds one conversation subject record, with optional references and icon file names.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Conversation.ServiceModel.DTO
{
    /// <summary>
    /// ServiceStack maps this class to the ConversationsSubject name rather than to the class name.
    /// </summary>
    [Alias("ConversationsSubject")]
    public class ConversationsSubjectDTO
    {
        public int ConversationId { get; set; }

        public int Reftype { get; set; }

        public int? RefId { get; set; }

        public string SubjectText { get; set; }

        public int? TicketTypeId { get; set; }

        public int? ConvComId { get; set; }

        public string IconFileSmall { get; set; }

        public string IconFile { get; set; }
    }
}
