/*
 * Read model of the ConversationsLatestComment source, one row per conversation keyed by
 * ConversationId, carrying the newest comment's id, author, date and text. Every column except the
 * key and RefType is nullable, so each may come back null.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Conversation.ServiceModel.DTO
{
	[Alias("ConversationsLatestComment")]
    public class ConversationsLatestCommentDTO
    {
		
		[PrimaryKey]
		public int ConversationId
		{
			get;
			set;
		}

		
		public int?  RefId
		{
			get;
			set;
		}

		
		public int RefType
		{
			get;
			set;
		}

		
		public int?  MaxConvComId
		{
			get;
			set;
		}

		
		public int?  ResourceId
		{
			get;
			set;
		}

		
		public DateTime?  CreateDate
		{
			get;
			set;
		}

		[Alias("CommentPlainText")]
		public string Comment
		{
			get;
			set;
		}

		
		public string ResourceName
		{
			get;
			set;
		}

		
		public string ResourceInitials
		{
			get;
			set;
		}
    }
}
