using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    /// <summary>
    /// General ledgers follow-up list returns a list of general ledger entries.
    /// </summary>
    [Route("/FollowUp/generalledgers", "GET", Summary = "General Ledgers follow-up list")]
    public class FollowUpGeneralLedgersRequest : IReturn<List<FollowUpGeneralLedgerDTO>>
    {
        /// <summary>
        /// Optional; when left empty, the ledger entries are not narrowed to one resource.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "Int", IsRequired = false,
                   Description = "Id")]
        public int? ResourceId { get; set; }
    }
}
