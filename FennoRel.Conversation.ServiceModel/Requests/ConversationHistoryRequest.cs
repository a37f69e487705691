/*
 * GET request for one resource's conversation history, with ResourceId taken from the path. Start
 * and End are optional query dates that stay null when the client sends no bound.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
	[Api("Gets the history of a single user. All conversations that user has written on")]
	[Route("/conversation/history/{ResourceId}", "GET")]
	public class ConversationHistoryRequest : IReturn<List<ConversationListItemDTO>>
	{
		public int ResourceId { get; set; }
		[ApiMember(Name = "Start", Description = "Start date to get conversations from. Fallback to 100 days if value is not given", ParameterType = "query", DataType = "DateTime", IsRequired = false)]
		public DateTime? Start { get; set; }
		public DateTime? End { get; set; }

	}
}
