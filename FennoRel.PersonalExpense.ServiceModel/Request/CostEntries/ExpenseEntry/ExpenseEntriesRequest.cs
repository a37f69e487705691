/*
 * Lists expense entries for a resource through GET. ResourceId comes from the path, while StatusId
 * is not in the route and so binds from the query string or body.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/expenseentries/{ResourceId}", Verbs = "GET")]
    public class ExpenseEntriesRequest : IReturn<List<ExpenseEntryDTO>>
    {
        public int? ResourceId { get; set; }
        public int? StatusId { get; set; }
    }
}
