/*
 * Requests the activities available to expense entries. The optional IsActive query flag is
 * documented as including active activities and as defaulting to false.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/expenseentry/Activities")]
    public class ExpenseEntryActivitiesRequest : IReturn<ActivityDTO>
    {
        [ApiMember(Name = "IsActive", Description = "Include active activities in the result set, default to false", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool? IsActive { get; set; }
    }
}
