/*
 * Maps the ConversationsSubjectResource source, per-conversation subject data for display, with Id
 * aliased to the ConversationId column. A row combines the reference, topic, subject, icon,
 * colour, tooltip, task status and priority with the latest comment's id, text, author and date,
 * plus inbox, pin and lock flags. ConversationListItemDTO and FullConversationDTO each carry one
 * instance.
 */
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.Conversation.ServiceModel.DTO
{
    [Alias("ConversationsSubjectResource")]
    public class ConversationsSubjectResource
    {
		
		[PrimaryKey]
		[Alias("ConversationId")]
		public int Id
		{
			get;
			set;
		}

		
		public int RefType
		{
			get;
			set;
		}

		
		public int?  RefId
		{
			get;
			set;
		}

		
		public int ResourceId
		{
			get;
			set;
		}

		
		public string Topic
		{
			get;
			set;
		}

		
		public string Subject
		{
			get;
			set;
		}
		
		
		public string BaseIcon
		{
			get;
			set;
		}
		
		public string BackgroundColor
		{
			get;
			set;
		}
		
		public string ToolTipText
		{
			get;
			set;
		}
		
		public int?  TaskStatus
		{
			get;
			set;
		}
		
		public bool Favorite
		{
			get;
			set;
		}
		
		public int  PriorityID
		{
			get;
			set;
		}
		
		public string LastComment
		{
			get;
			set;
		}
		
		public int?  LastConvComId
		{
			get;
			set;
		}

		[PrimaryKey]
		public int?  LastCommentResourceId
		{
			get;
			set;
		}

		
		public string LastCommentResourceName
		{
			get;
			set;
		}

		
		public DateTime?  LastCommentDate
		{
			get;
			set;
		}

		
		public bool ShowInInbox
		{
			get;
			set;
		}

		
		public DateTime?  UnsubscribeDate
		{
			get;
			set;
		}		

		public bool Pinned { get; set; }
		public bool Locked { get; set; }
    }
}
