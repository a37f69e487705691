/*
 * Fetches one activity by the Id path segment and types the reply as ActivityDTO.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/expenseentry/Activity/{Id}")]
    public class ExpenseEntryActivityRequest : IReturn<ActivityDTO>
    {
        public int Id { get; set; }
    }
}
