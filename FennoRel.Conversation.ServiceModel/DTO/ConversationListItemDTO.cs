/*
 * A Conversations row as shown in a conversation list, with each mapped column tied by BelongTo to
 * ConversationDTO's table. Properties marked Ignore, such as the file flag, group type, latest
 * comment, latest and own resource and reference, are not stored and must be assigned after
 * loading.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Conversation.ServiceModel.DTO
{
    [Alias("Conversations")]
    public class ConversationListItemDTO
    {
		
		[PrimaryKey]		
		[BelongTo(typeof(ConversationDTO))]
		public int Id
		{
			get;
			set;
		}

		
		[BelongTo(typeof(ConversationDTO))]
		[Alias("RefType")]
		public int   ReferenceType
		{
			get;
			set;
		}

		
		/// <summary>
		/// ReferenceType is a plain int, but ReferenceId is nullable, so a conversation can have a
		/// type with no referenced object id.
		/// </summary>
		[BelongTo(typeof(ConversationDTO))]
		[Alias("RefId")]
		public int?  ReferenceId
		{
			get;
			set;
		}

		
		[BelongTo(typeof(ConversationDTO))]		
		public int?  JobId
		{
			get;
			set;
		}

		
		[Ignore]
		public bool HasFileAttachment
		{
			get;
			set;
		}

		
		[Ignore]
		public int GroupType
		{
			get;
			set;
		}
		
		
		/// <summary>
		/// Unlike the other nested objects here, this property has no Ignore attribute.
		/// </summary>
		public ConversationsSubjectResource ConversationsSubjectResource
		{
			get;
			set;
		}

		[Ignore]
		public ConversationCommentItemDTO LatestComment
		{
			get;
			set;
		}

		[Ignore]
		public ConversationsResource LatestResource
		{
			get;
			set;
		}

		[Ignore]
		public ConversationReferenceDTO Reference
		{
			get;
			set;
		}

		[Ignore]
		public ConversationsResource MyResource
		{
			get;
			set;
		}


		[BelongTo(typeof(ConversationDTO))]
		public bool Pinned { get; set; }


		[BelongTo(typeof(ConversationDTO))]
		public bool Locked { get; set; }
	}
}
