/*
 * GET request for conversation list items with no path variables, so ResourceId and
 * ConversationIds come from the query string and are null when omitted.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using System.Collections.Generic;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
	[Route("/conversation/conversationlist", "GET")]
	[Api("Get a list of all conversations, including extra data for inbox, unread count, topic etc etc")]
	public class ConversationListRequest : IReturn<List<ConversationListItemDTO>>
	{
		public int? ResourceId { get; set; }
		public List<int> ConversationIds { get; set; }
	}
}
