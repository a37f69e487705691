/*
 * Maps the ConversationsCommentsLinks table: a titled URL tied to a comment by ConvComId, with its
 * own auto-incremented LinkId.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Conversation.ServiceModel.DTO
{
	[Alias("ConversationsCommentsLinks")]
	public class ConversationsCommentsLinksDTO
	{
		[PrimaryKey]
		[AutoIncrement]
		public int LinkId
		{
			get;
			set;
		}

		public int ConvComId
		{
			get;
			set;
		}

		public string Title
		{
			get;
			set;
		}

		public string Url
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
