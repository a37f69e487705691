/*
 * POST or PUT request with the path's ConversationId. The route segment is spelled unfavorite,
 * unlike the favourite route.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace FennoRel.Conversation.ServiceModel.Requests
{
	[Api("Mark a conversation as read")]
	[Route("/conversation/{ConversationId}/unfavorite", Verbs = "POST,PUT")]
	public class UnFavouriteConversationRequest
	{
		public int ConversationId { get; set; }
	}
}
