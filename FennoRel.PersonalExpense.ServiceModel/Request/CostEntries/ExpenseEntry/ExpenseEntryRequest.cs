/*
 * GET request for a single ExpenseEntryDTO, with the {Id} route segment bound to Id.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/expenseentry/{Id}", "GET")]
    public class ExpenseEntryRequest : IReturn<ExpenseEntryDTO>
    {
        public int Id { get; set; }
    }
}
