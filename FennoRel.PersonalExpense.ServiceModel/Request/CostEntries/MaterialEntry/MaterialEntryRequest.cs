/*
 * Fetches one material entry by the Id path segment and types the reply as MaterialExpenseDTO.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MaterialEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MaterialEntry
{
    [Route("/personalexpense/materialentry/{Id}", Verbs = "GET", Summary = "Get a single Material Entry by Id")]
    public class MaterialEntryRequest : IReturn<MaterialExpenseDTO>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Material entry", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
