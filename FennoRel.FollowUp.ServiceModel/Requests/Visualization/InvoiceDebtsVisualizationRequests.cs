/*
 * Declares the GET request for invoice debt visualization details, with two optional query
 * filters. It has no IReturn, so typed clients name the response type themselves.
 */
using ServiceStack;

namespace FennoRel.FollowUp.ServiceModel.Requests.Visualization
{
    [Route("/Followup/visualization/invoicedebts/", Verbs = "GET", Summary = "Get invoice debts details, may be filtered with an Id.")]
    public class InvoiceDebtsVisualizationRequests
    {
        /// <summary>
        /// Both filters are nullable and stay null when omitted.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "Int", Description = "Filter invoice details by ArpAccId (Account receiveable or payable Id.)", IsRequired = false)]
        public int? Id { get; set; }

        [ApiMember(Name = "InvoiceResponsibleId", ParameterType = "query", DataType = "Int", Description = "Filter invoice details by Invoice responsible resource id", IsRequired = false)]
        public int? InvoiceResponsibleId { get; set; }
    }
}
