/*
 * Defines a ServiceStack request that takes its integer Id from the route's {Id} segment and
 * declares ActivityDTO as the response type.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry {
    [Route("/personalexpense/expenseentry/Activity/{Id}")]
    public class ActivityRequest : IReturn<FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry.ActivityDTO> {
        public int Id { get; set; }
    }
}
