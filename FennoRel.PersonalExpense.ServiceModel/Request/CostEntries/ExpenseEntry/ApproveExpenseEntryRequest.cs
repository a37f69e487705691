using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Approves one expense entry; the approver is passed in the body.
    /// </summary>
    [Route("/personalexpense/Approve/ExpenseEntry", "POST")]
    public class ApproveExpenseEntryRequest : IReturn<int>
    {
        /// <summary>
        /// Id of the given expense entry
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ResourceId for the approver.
        /// </summary>
        public int ResourceId { get; set; }
    }
}
