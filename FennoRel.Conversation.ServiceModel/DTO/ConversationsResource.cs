/*
 * Maps the ConversationsResource table, one row per resource linked to a conversation, with that
 * resource's own state: favourite, unread count, last read, mention, inbox visibility and
 * unsubscribe date. ConvResId is database-generated. ConversationListItemDTO uses this type for
 * LatestResource and MyResource.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Conversation.ServiceModel.DTO
{
	[Alias("ConversationsResource")]
    public class ConversationsResource
    {
		
		[AutoIncrement]
		[PrimaryKey]
		public int ConvResId
		{
			get;
			set;
		}

		
		public int ConversationId
		{
			get;
			set;
		}

		
		public int ResourceId
		{
			get;
			set;
		}

		
		public DateTime?  CreateDate
		{
			get;
			set;
		}

		
		public int?  CreateResourceId
		{
			get;
			set;
		}
		
		public bool Favorite
		{
			get;
			set;
		}

		
		public int?  UnReadPosts
		{
			get;
			set;
		}
		
		public DateTime?  LastRead
		{
			get;
			set;
		}
		
		public bool IsMentioned
		{
			get;
			set;
		}

		
		public DateTime?  UnsubscribeDate
		{
			get;
			set;
		}

		
		public DateTime?  UpdateDate
		{
			get;
			set;
		}
		
		public bool IsAutoInserted
		{
			get;
			set;
		}

		
		public bool ShowInInbox
		{
			get;
			set;
		}

		
		public string LinkKey
		{
			get;
			set;
		}
    }
}
