/*
 * ServiceStack request types for a comment's file attachments: a PUT that returns the attachment
 * DTO, and a DELETE by attachment id that returns a bool.
 */
using ServiceStack;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Route("/conversation/{ConversationId}/comment/{CommentId}/file","PUT")]
    public class ConversationCommentFileRequest : IReturn<ConversationsCommentsAttachmentDTO>
    {
        public int ConversationId { get; set; }

        public int CommentId { get; set; }

        /// <summary>
        /// FileName has no route placeholder, so it is bound from the query string or body.
        /// </summary>
        public string FileName { get; set; }
    }

    [Route("/conversation/{ConversationId}/comment/{CommentId}/file/{Id}", "DELETE")]
    public class DeleteConversationCommentFileRequest : IReturn<bool>
    {
        public int ConversationId { get; set; }

        public int CommentId { get; set; }

        /// <summary>
        /// Id fills the {Id} route segment and names the attachment to delete.
        /// </summary>
        public int Id { get; set; }
    }
}
