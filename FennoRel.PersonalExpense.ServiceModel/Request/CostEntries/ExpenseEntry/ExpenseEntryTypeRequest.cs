/*
 * Fetches one expense entry type by the Id path segment and types the reply as
 * ExpenseEntryTypeDTO.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/expenseentry/type/{Id}")]
    public class ExpenseEntryTypeRequest : IReturn<ExpenseEntryTypeDTO>
    {
        public int Id { get; set; }
    }
}
