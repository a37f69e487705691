/*
 * GET request answered as a list of ConversationCommentItemDTO. ConversationIds has no route
 * segment, so it binds from the query string and is null when absent.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using System.Collections.Generic;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Get all comments the current user is subscribed to")]
    [Route("/conversation/comments", Verbs = "GET")]
    public class GetConversationCommentsRequest : IReturn<List<ConversationCommentItemDTO>>
    {
        public List<int> ConversationIds { get; set; }
    }
}
