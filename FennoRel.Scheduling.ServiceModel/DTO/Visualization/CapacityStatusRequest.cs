/*
 * Binds the query string of a GET for capacity status data; Scope and ScopeReferenceId narrow
 * which data is meant, and SummaryType picks the period grouping.
 */
using ServiceStack;

namespace FennoRel.Scheduling.ServiceModel.DTO.Visualization
{

    [Route("/schedule/capacity/visualization/status", "GET")]
    public class CapacityStatusRequest
    {

        [ApiMember(Name = "Scope", Description = "Scope of the data. See /api/schedule/capacity/visualization/status/filter/scope for a list of avalible scopes",
        ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? Scope { get; set; }

        [ApiMember(Name = "ScopeReferenceId", Description = "Reference of a particular scope.", ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? ScopeReferenceId { get; set; }


        /// <summary>
        /// Nothing in this type supplies the documented default of 4, so a missing value stays null
        /// here.
        /// </summary>
        [ApiMember(Name = "SummaryType", Description = "Summary type. 4 : Month , 5 : Week, 6 : Day. Defailts to 4 if no data is given.", ParameterType = "query", DataType = "Integer", IsRequired = false)]
        public int? SummaryType { get; set; }
    }
}
