/*
 * GET request for the ConversationsResource rows of one conversation, answered as a list.
 * ConversationId always comes from the path.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using FennoRel.Conversation.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    /// <summary>
    /// The ResourceId segment appears only in the first route, so ResourceId stays null on the second.
    /// </summary>
    [Api("Get the resources on a conversation")]
    [Route("/conversation/{ConversationId}/resources/{ResourceId}", "GET")]
    [Route("/conversation/{ConversationId}/resources", "GET")]
    public class ConversationResourcesListRequest : IReturn<List<ConversationsResource>>
    {
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ConversationId { get; set; }

        public int? ResourceId { get; set; }

        /// <summary>
        /// Nullable, so leaving the query parameter out can be told apart from sending false.
        /// </summary>
        [ApiMember(Name = "IncludeUnsubscribed", Description = "Include the unsubscribed resources in the result set", ParameterType = "query", DataType = "bool", IsRequired=false)]
        public bool? IncludeUnsubscribed { get; set; }
    }
}
