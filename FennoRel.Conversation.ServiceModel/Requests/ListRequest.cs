using System.Collections.Generic;
using ServiceStack;
using FennoRel.Conversation.ServiceModel.DTO;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    /// <summary>
    ///     Get all available resources for a conversation
    /// </summary>
    [Api("Get all resources that can be on a conversation")]
    [Route("/conversation/{ConversationId}/resources/available", "GET")]
    public class ConversationAvailableResourcesListRequest : IReturn<List<Resource>>
    {
        /// <summary>
        ///     Id of the conversation
        /// </summary>
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ConversationId { get; set; }
    }

    /// <summary>
    ///     Add a user to a conversation
    /// </summary>
    [Api("Get the resources on a conversation")]
    [Route("/conversation/{ConversationId}/resource", "PUT,POST")]
    public class ConversationAddResourceRequest : IReturn<bool>
    {
        /// <summary>
        ///     Id of the conversation to add a user for
        /// </summary>
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation to add a user for", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ConversationId { get; set; }

        /// <summary>
        ///     Id of the resource to add
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Id of the resource to add", ParameterType = "form", DataType = "int", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        ///     Initials of the user to add
        /// </summary>
        [ApiMember(Name = "ResourceInitials", Description = "Initials of the user to add", ParameterType = "form", DataType = "string", IsRequired = false)]
        public string ResourceInitials { get; set; }
    }
    /// <summary>
    ///     Add a user to a conversation
    /// </summary>
    [Api("Get the resources on a conversation")]
    [Route("/conversation/{ConversationId}/resources", "PUT,POST")]
    public class ConversationAddResourcesRequest
    {
        /// <summary>
        ///     Id of the conversation to add a user for
        /// </summary>
        [ApiMember(Name = "ConversationId", Description = "Id of the conversation to add a user for", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ConversationId { get; set; }

        /// <summary>
        ///     Id of the resource to add
        /// </summary>
        [ApiMember(Name = "ResourceIds", Description = "Id of the resource to add", ParameterType = "form", DataType = "int", IsRequired = false)]
        public List<int> ResourceIds { get; set; }

        /// <summary>
        ///     Initials of the user to add
        /// </summary>
        [ApiMember(Name = "ResourceInitials", Description = "Initials of the user to add", ParameterType = "form", DataType = "string", IsRequired = false)]
        public List<string> ResourceInitials { get; set; }
    }
    /// <summary>
    ///     Get the conversation groups
    /// </summary>
    [Api("Get all the conversation groups")]
    [Route("/conversation/groups", "GET")]
    public class ConversationGroupsRequest : IReturn<List<ConversationsGroupDTO>>
    {
    }

    /// <summary>
    ///     Get all the allowed resources
    /// </summary>
    [Api("Get the resources that can be added to a conversation")]
    [Route("/conversation/availableresources", "GET")]
    public class AllowedResourcesRequest : IReturn<List<ConversationAddUserListDTO>>
    {
    }
}
