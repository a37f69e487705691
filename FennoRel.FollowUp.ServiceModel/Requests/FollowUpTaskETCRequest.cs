/*
 * Declares the ServiceStack request messages for the task ETC follow-up: a GET list with an
 * optional ResourceId filter, and POST approve and reject requests for the entry in the {Id}
 * segment.
 */
using ServiceStack;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    /// <summary>
    /// None of these classes implements IReturn, so typed clients must give the response type at
    /// the call site.
    /// </summary>
    [Route("/FollowUp/tasketcs", Verbs = "GET", Summary = "Task ETC requests list")]
    public class FollowUpTaskETCRequests
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "Int", Description = "Id", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    [Route("/FollowUp/tasketc/{Id}/approve", "POST", Summary = "Task ETC approve entry request")]
    public class FollowUpTaskETCApproveRequest
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", Description = "Id of the entry you wish to approve.", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/FollowUp/tasketc/{Id}/reject", "POST", Summary = "Task ETC reject entry request")]
    public class FollowUpTaskETCRejectRequest
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", Description = "Id of the entry you wish to reject.", IsRequired = true)]
        public int Id { get; set; }
    }
}
