/*
 * GET request for a single cost entry by its path Id, with an optional resource, returning
 * CostEntryViewDTO.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries
{
    [Route("/personalexpense/costentry/{Id}", "GET")]    
    public class CostEntryRequest : IReturn<CostEntryViewDTO>
    {
        [ApiMember(Name = "Id", Description = "Cost entry id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so a request without this value can be told apart from resource 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource for the selected cost entries. Will fallback to current user if none is set.", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ResourceId { get; set; }
    }    
}
