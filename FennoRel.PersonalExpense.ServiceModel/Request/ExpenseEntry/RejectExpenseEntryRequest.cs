/*
 * Request DTO posted to the reject route, carrying the entry Id, a ResourceId and a free-text
 * RejectComment, and answered with an int.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
    [Route("/personalexpense/Reject/ExpenseEntry", "POST")]
    public class RejectExpenseEntryRequest : IReturn<int>
    {
        public int Id { get; set; }
        public int ResourceId { get; set; }
        public string RejectComment { get; set; }
    }
}
