/*
 * Declares the ServiceStack request messages for the purchase order, personal expense and
 * subsistence follow-up screens. The GET list requests take an optional ResourceId filter. The
 * POST requests approve, reject or add an approver to one entry named by the {Id} route segment.
 * The classes hold no logic: ServiceStack dispatches each request by its type, and IReturn
 * declares the type that typed clients deserialize.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Follow_Up.ServiceModel.DTOs;
using FennoRel.FollowUp.ServiceModel.DTOs;
using FennoRel.FollowUp.ServiceModel.Requests;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    [Route("/FollowUp/purchaseorders", "GET", Summary = "Purchase follow-up list")]
    public class FollowUpPurchase : IReturn<List<GetPurchaseOrdersForApprovalDTO>>
    {
        /// <summary>
        /// The GET route has no {ResourceId} segment, so the value comes from the query string or
        /// body and is null when omitted. The ApiMember attribute only feeds the API metadata and
        /// does not affect binding.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "body", DataType = "Int", Description = "Id of the resource to fetch purchase order approvals for", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Typed clients receive a list of approver DTOs for the purchase order whose id fills the {Id}
    /// segment.
    /// </summary>
    [Route("/FollowUp/purchaseorder/{Id}/approvers", "GET", Summary = "Purchase follow-up approvers list")]
    public class FollowUpPurchaseApprovers : IReturn<List<GetPurchaseOrdersApproversListDTO>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", Description = "Id of the purchase order record you wish to get a list of approvers of.", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/FollowUp/purchaseorder/{Id}/approve", "POST", Summary = "Purchase follow-up Appprove")]
    public class FollowUpPurchaseApproveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", Description = "Purchase order record id", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Only {Id} appears in the route, so Id comes from the path while ResourceId and Comment come
    /// from the query string or body.
    /// </summary>
    [Route("/FollowUp/purchaseorder/{Id}/reject", "POST", Summary = "Purchase follow-up Reject")]
    public class FollowUpPurchaseRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", Description = "Purchase order record id", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "int", Description = "Resource ID", IsRequired = false)]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "Comment", ParameterType = "query", DataType = "string", Description = "Comment", IsRequired = true)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Either route selects this request. With the shorter one, ResourceId must come from the query
    /// string or body; with the longer one it is bound from the {ResourceId} segment. For example,
    /// POST /FollowUp/purchaseorder/12/approver/resource/7 gives Id 12 and ResourceId 7.
    /// </summary>
    [Route("/FollowUp/purchaseorder/{Id}/approver", "POST", Summary = "Add approver")]
    [Route("/FollowUp/purchaseorder/{Id}/approver/resource/{ResourceId}", "POST", Summary = "Add approver to purchase order request.")]
    public class FollowUpPurchaseAddApproverRequest : IReturn<int>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", Description = "ID of the purchase request to add the approver to.", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// IsRequired only feeds the API docs, so a request on the shorter route that sends no
        /// value arrives here with null.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "int", Description = "New Approver Id", IsRequired = true)]
        public int? ResourceId { get; set; }
    }

    [Route("/FollowUp/personalexpenses", Verbs = "GET", Summary = "Personal Expenses follow-up list")]
    public class FollowUpPersonalExpensesRequest : IReturn<List<FollowUpPersonalExpensesDTO>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "Int", Description = "Id", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// Unlike the other approve requests in this file, the declared response is a list of booleans,
    /// so typed clients deserialize a JSON array.
    /// </summary>
    [Route("/FollowUp/personalexpense/{Id}/approve", "POST", Summary = "Personal Expense follow-up entry approve")]
    public class FollowupPersonalExpenseApprove : IReturn<List<bool>>
    {
        [ApiMember(Name = "id", ParameterType = "path", DataType = "Int", Description = "Id of the entry you wish to approve", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/FollowUp/personalexpense/{Id}/reject", "POST", Summary = "Personal Expense follow-up entry reject")]
    public class FollowupPersonalExpenseReject : IReturn<List<bool>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", Description = "Id of the entry you wish to reject", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "Comment", ParameterType = "path", DataType = "Int", Description = "A rejection comment", IsRequired = true)]
        public string Comment { get; set; }
    }
}

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    /// <summary>
    /// This namespace differs from the one above only by the underscore. Request types here must be
    /// imported from FennoRel.FollowUp.ServiceModel.Requests.
    /// </summary>
    [Route("/FollowUp/subsistences", Verbs = "GET", Summary = "Subsistence follow-up list")]
    public class FollowUpSubsistencesRequest : IReturn<List<FollowUpSubsistenceDTO>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "Int", Description = "Id", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// POST /FollowUp/subsistence/5/approve binds Id to 5 from the route, and typed clients receive
    /// a bool.
    /// </summary>
    [Route("/FollowUp/subsistence/{Id}/approve", "POST", Summary = "Subsistence follow-up approve entry")]
    public class FollowUpSubsistenceApproveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "Int", Description = "Id of the entry to approve", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/FollowUp/subsistence/{Id}/reject", "POST", Summary = "Subsistence follow-up reject entry")]
    public class FollowUpSubsistencesRejectRequest : IReturn<bool>
    {
        /// <summary>
        /// Comment is outside the route template, so it is read from the query string or body.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "Int", Description = "Id of the entry to reject", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "Comment", ParameterType = "query", DataType = "Int", Description = "Comment as to why the entry was rejected", IsRequired = true)]
        public string Comment { get; set; }
    }
}
