/*
 * Routes DELETE of an expense entry by Id, where the trailing EmployeeID wildcard segment may be
 * left out, and declares an int reply.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/expenseentry/{Id}/{EmployeeID*}", "DELETE")]
    public class DeleteExpenseEntryRequest : IReturn<int>
    {
        public int Id { get; set; }
        public int? EmployeeID { get; set; }
    }
}
