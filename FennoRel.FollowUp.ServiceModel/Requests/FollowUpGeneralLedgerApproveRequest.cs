/*
 * Defines the POST /FollowUp/generalledger/{Id}/approve request. It pairs the path journal Id with
 * a CompanyId and a ResourceId from the query string and returns a bool.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    [Route("/FollowUp/generalledger/{Id}/approve/", "POST", Summary="General Ledger follow-up approve entry")]
    public class FollowUpGeneralLedgerApproveRequest : IReturn<bool>
    { 
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, 
            Description = "Journal id")]
        public int Id { get; set; }

        /// <summary>
        /// This has no route segment and comes from the query string.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "Int", IsRequired = true, 
            Description = "Id of the company the journal is associated with.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Here ResourceId is a string, unlike the int used by the other requests, so binding
        /// accepts any text; ApiMember describes it as a substitute approver id.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "string", IsRequired = true, 
            Description = "Substitute approver Id.")]
        public string ResourceId { get; set; }
    }
}
