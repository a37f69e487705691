/*
 * Defines the POST /FollowUp/generalledger/{Id}/reject request, which rejects a journal picked by
 * the path Id and a CompanyId, with a comment giving the reason; the reply is a bool.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    [Route("/FollowUp/generalledger/{Id}/reject/", "POST", Summary = "General Ledger follow-up reject entry")]
    public class FollowUpGeneralLedgerRejectRequest : IReturn<bool>
    { 
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, 
            Description = "Journal id")]
        public int Id { get; set; }

        /// <summary>
        /// This is not in the route, so it has to be supplied as a query parameter.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "Int", IsRequired = true, 
            Description = "Id of the company the journal is associated with.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// This is also taken from the query string, since the route only carries {Id}.
        /// </summary>
        [ApiMember(Name = "Comment", ParameterType = "query", DataType = "string", IsRequired = true, 
            Description = "A comment discribing why the journal was rejected.")]
        public string Comment { get; set; }
    }
}
