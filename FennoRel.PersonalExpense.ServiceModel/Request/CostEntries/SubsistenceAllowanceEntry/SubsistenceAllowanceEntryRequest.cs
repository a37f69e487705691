/*
 * Fetches one subsistence allowance by the Id path segment. A DELETE on the same path is handled
 * by another request type.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.SubsistenceAllowanceEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/personalexpense/subsistenceallowance/{Id}", Verbs = "GET")]
    public class SubsistenceAllowanceEntryRequest : IReturn<JobSubsistenceAllowance>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Subsistence allowance", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
