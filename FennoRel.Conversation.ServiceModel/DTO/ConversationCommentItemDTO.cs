/*
 * Read model for one conversation comment. Each BelongTo attribute names the ConversationsComments
 * table, which ConversationsCommentsDTO maps, as the source of that column, so a joined select can
 * fill this type. ResourceName, Attachments and Links carry Ignore, so they are not columns and
 * stay unset until assigned after the row is loaded.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;

namespace FennoRel.Conversation.ServiceModel.DTO
{
    [Alias("ConversationsComments")]
    public class ConversationCommentItemDTO
    {
		
		[BelongTo(typeof(ConversationsCommentsDTO))]        
		[Alias("ConvComId")]
		public int Id
		{
			get;
			set;
		}

		
		[BelongTo(typeof(ConversationsCommentsDTO))]
		[References(typeof(ConversationListItemDTO))]
		public int ConversationId
		{
			get;
			set;
		}

		
		[BelongTo(typeof(ConversationsCommentsDTO))]
		public string CommentPlainText
		{
			get;
			set;
		}

		
		[BelongTo(typeof(ConversationsCommentsDTO))]
		public int ResourceId
		{
			get;
			set;
		}

		
		[Ignore]
		[Alias("RessNavn")]
		public string ResourceName { get; set; }


		
		[BelongTo(typeof(ConversationsCommentsDTO))]
		public Decimal?  TimeRegHours
		{
			get;
			set;
		}

		
		[BelongTo(typeof(ConversationsCommentsDTO))]
		public bool IsAutoInserted
		{
			get;
			set;
		}


        [BelongTo(typeof(ConversationsCommentsDTO))]
        public DateTime CreateDate { get; set; }

        [BelongTo(typeof(ConversationsCommentsDTO))]
        public bool IsPrivate { get; set; }

		[Ignore]
		public IEnumerable<ConversationsCommentsAttachmentDTO> Attachments { get; set; }

		[Ignore]
		public IEnumerable<ConversationsCommentsLinksDTO> Links { get; set; }
	}
}
