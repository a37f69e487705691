using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Rejects one expense entry, with the approver and a reason.
    /// </summary>
    [Route("/personalexpense/Reject/ExpenseEntry", "POST")]
    public class RejectExpenseEntryRequest : IReturn<int>
    {
        /// <summary>
        /// Id of the given expense entry
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ResourceId for the approver.
        /// </summary>
        public int ResourceId { get; set; }
        /// <summary>
        /// Reject reason
        /// </summary>
        public string RejectComment { get; set; }
    }
}
