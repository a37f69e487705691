/*
 * Maps the ObjectReference table, with one row per reference type holding display and behaviour
 * settings such as names, icons, URLs, content descriptions and comment control. The key Id maps
 * the ReferenceType column, so it matches the type value that ConversationListItemDTO stores, and
 * that class's Reference property holds this type.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Conversation.ServiceModel.DTO
{
    [Alias("ObjectReference")]
    public class ConversationReferenceDTO
    {
		
		[PrimaryKey]
		[Alias("ReferenceType")]
		public int Id
		{
			get;
			set;
		}
		
		public string ReferenceName
		{
			get;
			set;
		}
		
		public string ReferenceIcon
		{
			get;
			set;
		}
		
		/// <summary>
		/// Nullable here, whereas ConversationListItemDTO.GroupType is a plain int, so a null here
		/// has no direct equivalent there.
		/// </summary>
		public int? GroupType
		{
			get;
			set;
		}
		
		public int?  ContentType
		{
			get;
			set;
		}
		
		public string ContentDescr
		{
			get;
			set;
		}
		
		public string ActionDescription
		{
			get;
			set;
		}
		
		public bool ShowSubjectIcon
		{
			get;
			set;
		}
		
		public string SubjectIcon
		{
			get;
			set;
		}

		
		public string UrlSL
		{
			get;
			set;
		}

		
		public string UrlHtml
		{
			get;
			set;
		}
		
		public bool EnableCommentControl
		{
			get;
			set;
		}
		
		public string DetailTab
		{
			get;
			set;
		}
		
		public int? ApprovalTypeId
		{
			get;
			set;
		}
		
		public int?  AgentSetupId
		{
			get;
			set;
		}
		
		public int?  DevStatus
		{
			get;
			set;
		}
		
		public int? SysVarId
		{
			get;
			set;
		}
		
		public int?  NotificationImportance
		{
			get;
			set;
		}

		
		public string SetupIcon
		{
			get;
			set;
		}
    }
}
