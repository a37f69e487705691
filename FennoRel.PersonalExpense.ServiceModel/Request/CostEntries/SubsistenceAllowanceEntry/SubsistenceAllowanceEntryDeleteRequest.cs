/*
 * Deletes the subsistence allowance named by the Id path segment and declares a bool reply. A GET
 * on the same path fetches one entry through another request type.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/personalexpense/subsistenceallowance/{Id}", Verbs = "DELETE")]
    public class SubsistenceAllowanceEntryDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Subsistence allowance", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
