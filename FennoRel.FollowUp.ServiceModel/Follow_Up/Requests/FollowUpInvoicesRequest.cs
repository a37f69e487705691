/*
 * Defines the GET /FollowUp/invoices request, which takes an optional ResourceId and declares a
 * list of GetInvoiceRequestsForApprovalDTO as its reply.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using FennoRel.Follow_Up.ServiceModel.DTOs;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Requesting all invoices for the follow-up.
    /// </summary>
    [Route("/FollowUp/invoices", "GET", Summary = "Sales Invoices follow-up list")]
    public class FollowUpInvoicesRequest : IReturn<List<GetInvoiceRequestsForApprovalDTO>>
    {
        /// <summary>
        /// The type is nullable, so leaving out the query parameter gives null rather than 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "Int", IsRequired = false,
             Description = "Id")]
        public int? ResourceId { get; set; }
    }
}
