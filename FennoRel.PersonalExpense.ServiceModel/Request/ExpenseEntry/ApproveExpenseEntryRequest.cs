/*
 * Request DTO that ServiceStack binds from a POST to the approve route, and it is answered with an
 * int.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
    [Route("/personalexpense/Approve/ExpenseEntry","POST")]
    public class ApproveExpenseEntryRequest : IReturn<int>
    {
        public int Id { get; set; }
        public int ResourceId { get; set; }
    }
}
