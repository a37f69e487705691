/*
 * Declares the ServiceStack request messages for the task completion follow-up. There is a GET
 * list filtered by an optional ResourceId, and there are POST requests that approve, reject or add
 * an approver to the entry named in the route's {Id} segment. Each class's IReturn type fixes what
 * typed clients deserialize: a list of DTOs for the listing and a bool for the actions.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    [Route("/FollowUp/taskcompletions", Verbs = "GET", Summary = "Task Completions follow-up list")]
    public class FollowupTaskCompletionListRequest : IReturn<List<FollowUpTaskCompletionListDTO>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "Int", Description = "Id", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    [Route("/FollowUp/taskcompletion/{Id}/approve", "POST", Summary = "Task Completions follow-up approve entry")]
    public class FollowupTaskCompletionApproveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", Description = "Id of the entry you wish to approve", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Only Id is in the route, so Comment is taken from the query string or body and stays null if
    /// none is sent.
    /// </summary>
    [Route("/FollowUp/taskcompletion/{Id}/reject", "POST", Summary = "Task Completions follow-up reject entry")]
    public class FollowupTaskCompletionRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", Description = "Id of the entry you wish to reject", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "Comment", ParameterType = "path", DataType = "String", Description = "Comment the entry you wish to reject", IsRequired = false)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Both ids come from the path. For example, POST /FollowUp/taskcompletion/3/approver/9/ gives
    /// Id 3 and ResourceId 9.
    /// </summary>
    [Route("/FollowUp/taskcompletion/{Id}/approver/{ResourceId}/", "POST", Summary = "Task Completions follow-up add approver to entry")]
    public class FollowupTaskCompletionApproverAddRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", Description = "Id of the entry you wish to add an approver to", IsRequired = true)]
        public int Id { get; set; }
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "Int", Description = "Id of the approver you wish to add", IsRequired = true)]
        public int ResourceId { get; set; }
    }
}
