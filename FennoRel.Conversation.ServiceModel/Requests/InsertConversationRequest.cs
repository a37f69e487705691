/*
 * PUT request on the base conversation route that returns an int. Every field is optional, and the
 * reference, job and group ids stay null when omitted.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Insert a conversation")]
    [Route("/conversation", "PUT")]
    public class InsertConversationRequest : IReturn<int>
    {
        /// <summary>
        /// PlainText
        /// </summary>
        public string Comment { get; set; }
        public int? ReferenceType { get; set; }
        public int? ReferenceId { get; set; }
        public int? JobId { get; set; }
        public int? GroupId { get; set; }
    }
}
