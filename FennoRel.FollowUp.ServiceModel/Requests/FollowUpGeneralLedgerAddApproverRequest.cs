/*
 * Defines the POST request for /FollowUp/generalledger/{Id}/approver/{ResourceId}, which adds an
 * approver to a journal. The journal is picked by the path Id together with a CompanyId from the
 * query string, and the reply is an int.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    [Route("/FollowUp/generalledger/{Id}/approver/{ResourceId}", "POST", Summary="General Ledger follow-up entry add approver")]
    public class FollowUpGeneralLedgerAddApproverRequest : IReturn<int> 
    { 
        /// <summary>
        /// This is filled from the {Id} segment and names the journal.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, 
            Description = "Journal id")]
        public int Id { get; set; }

        /// <summary>
        /// CompanyId is not part of the route, so it must be sent as a query parameter alongside
        /// the two path values.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "Int", IsRequired = true, 
            Description = "Id of the company the journal is associated with.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// This is bound from the {ResourceId} route segment.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "Int", IsRequired = true, 
            Description = "New approver id")]
        public int ResourceId { get; set; }
    }
}
