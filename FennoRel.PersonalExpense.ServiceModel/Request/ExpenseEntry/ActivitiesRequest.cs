/*
 * Request DTO for /personalexpense/expenseentry/Activities, open to any verb, with no parameters,
 * answered with an ActivityDTO.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry {
    [Route("/personalexpense/expenseentry/Activities")]
    public class ActivitiesRequest : IReturn<FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry.ActivityDTO> {
    }
}
