using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using System.Collections.Generic;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    /// <summary>
    ///
    /// To create a new Comment
    ///
    /// Include in the body:
    /// Text (String)
    ///
    /// Optional Fields
    /// Timeentry (Decimal)
    /// IsPrivate (boolean)
    ///
    /// </summary>
    [Api("Create a new conversation comment")]
    [Route("/conversation/{ConversationId}/comment", "PUT")]
    public class PutConversationCommentRequest
    {
        /// <summary>
        /// Bound from the route; the body supplies Text and, optionally, IsPrivate and TimeEntry.
        /// </summary>
        public int ConversationId { get; set; }
        public string Text { get; set; }
        public bool IsPrivate { get; set; }
        /// <summary>
        /// Hours to register with the comment; null means no time entry.
        /// </summary>
        public decimal? TimeEntry { get; set; }
        /// <summary>
        /// Identifiers given as strings rather than ints.
        /// </summary>
        public List<string> Resources { get; set; }
    }
}
