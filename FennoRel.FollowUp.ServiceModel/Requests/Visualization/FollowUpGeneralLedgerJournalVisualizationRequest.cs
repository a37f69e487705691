/*
 * Declares the GET request for visualization data on one general ledger journal, whose id fills
 * the {Id} route segment. Typed clients receive a list of grid visualization rows.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs.Visualization;

namespace FennoRel.FollowUp.ServiceModel.Requests.Visualization
{

    [Route("/FollowUp/generalledger/{Id}/visualization/journal", Verbs = "GET", Summary = "Used to get data about a specific journal number")]
    public class FollowUpGeneralLedgerJournalVisualizationRequest : IReturn<List<FollowupGeneralLedgerGridVisualization>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", Description = "Journal id", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Read from the query string, and null when the caller leaves it out.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "Int", Description = "Id of the company the journal is associated with, if none falls back to current company.", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
