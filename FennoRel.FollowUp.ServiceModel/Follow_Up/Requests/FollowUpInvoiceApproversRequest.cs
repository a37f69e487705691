/*
 * Defines the GET request for /FollowUp/invoice/{Id}/approvers, which lists the approvers of one
 * entry and declares a list of GetInvoiceApproversReqestDTO as the reply.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.Follow_Up.ServiceModel.DTOs;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Requesting all approvers for specific entry.
    /// </summary>
    [Route("/FollowUp/invoice/{Id}/approvers", "GET", Summary = "Sales Invoices follow-up approvers list")]
    public class FollowUpInvoiceApproversRequest : IReturn<List<GetInvoiceApproversReqestDTO>>
    {
        /// <summary>
        /// ServiceStack fills this from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, 
            Description = "Id of the entry that you wish to list approvers for")]
        public int Id { get; set; }
    }
}
