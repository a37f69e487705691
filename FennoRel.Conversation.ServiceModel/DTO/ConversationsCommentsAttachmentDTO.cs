/*
 * Maps the ConversationsCommentsAttachment table, one uploaded file per row under a
 * database-generated AttachmentId, optionally tied to a comment through nullable ConvComId.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Conversation.ServiceModel.DTO
{
	[Alias("ConversationsCommentsAttachment")]
	public class ConversationsCommentsAttachmentDTO
	{
		[PrimaryKey]
		[AutoIncrement]
		public int AttachmentId
		{
			get;
			set;
		}

		public int? ConvComId
		{
			get;
			set;
		}

		public string FileName
		{
			get;
			set;
		}

		public DateTime? UploadDate
		{
			get;
			set;
		}

		public int ConversationId
		{
			get;
			set;
		}
	}
}
