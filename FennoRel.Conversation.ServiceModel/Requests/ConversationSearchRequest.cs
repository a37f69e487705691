/*
 * GET search over conversation list items. The route has no path variables, so every filter binds
 * from the query string, which matches the query parameter type declared on each member. All
 * filters are nullable or reference types, so an omitted parameter stays null and can be told
 * apart from zero, false or an empty list.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using System;
using System.Collections.Generic;
using FennoRel.Conversation.ServiceModel.DTO;


namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Gets the history of a single user. All conversations that user has written on")]
    [Route("/conversation/search", "GET")]
    public class ConversationSearchRequest : IReturn<List<ConversationListItemDTO>>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource that has written on the conversations", ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "Start", Description = "Start date to get conversations from. Fallback to 100 days if value is not given", ParameterType = "query", DataType = "DateTime", IsRequired = false)]
        public DateTime? Start { get; set; }

        [ApiMember(Name = "End", Description = "End date of conversations", ParameterType = "query", DataType = "DateTime", IsRequired = false)]
        public DateTime? End { get; set; }

        [ApiMember(Name = "Text", Description = "Start date to get conversations from. Fallback to 100 days if value is not given", ParameterType = "query", DataType = "String", IsRequired = false)]
        public string Text { get; set; }

        [ApiMember(Name = "ReferenceId", Description = "Reference Id", ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? ReferenceId { get; set; }

        /// <summary>
        /// Pairs with ReferenceId, and its values are the Id keys of ConversationReferenceDTO, the
        /// ObjectReference rows.
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Reference Type (See Object References)", ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? ReferenceType { get; set; }
        /// <summary>
        /// Nullable bool, so null is distinct from an explicit false.
        /// </summary>
        [ApiMember(Name = "AwaitingReply", Description = "Conversations where you are awaiting a reply", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool? AwaitingReply { get; set; }

        /// <summary>
        /// ServiceStack can bind a comma-separated query value to this list, so several tags fit in
        /// one parameter.
        /// </summary>
        [ApiMember(Name = "Tags", Description = "Tags that has been used on a conversation", ParameterType = "query", DataType = "List<string>", IsRequired = false)]
        public List<string> Tags { get; set; }
    }
}
