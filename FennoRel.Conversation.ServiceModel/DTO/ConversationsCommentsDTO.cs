/*
 * Write-side mapping of the ConversationsComments table, also exposed as a POST route where
 * ConversationId comes from the URL path and the other fields come from the request. Id maps the
 * ConvComId column and is generated by the database, so it is left unset on insert.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Conversation.ServiceModel.DTO
{    
	[Alias("ConversationsComments")]
	[Route("/conversation/{ConversationId}/comment","POST")]
    public class ConversationsCommentsDTO
    {
						
		[AutoIncrement]
		[PrimaryKey]
		[Alias("ConvComId")]
		public int Id
		{
			get;
			set;
		}

		
		public int ConversationId
		{
			get;
			set;
		}

		
		public int?  ResourceId
		{
			get;
			set;
		}

		
		/// <summary>
		/// Not nullable, so when a request omits it the value is DateTime.MinValue.
		/// </summary>
		public DateTime  CreateDate
		{
			get;
			set;
		}
		
		public int TextFormatType
		{
			get;
			set;
		}

		
		public int?  RichTextStorageId
		{
			get;
			set;
		}

		
		public string CommentPlainText
		{
			get;
			set;
		}

		
		public int? TimeRegRecId
		{
			get;
			set;
		}

		
		public Decimal?  TimeRegHours
		{
			get;
			set;
		}

		
		public bool IsAutoInserted
		{
			get;
			set;
		}

		
		public bool IsDraft
		{
			get;
			set;
		}

		
		public string Code
		{
			get;
			set;
		}
		
		public int?  SynonymTeamId
		{
			get;
			set;
		}


        public bool IsPrivate { get; set; }
	}
}
