/*
 * Defines a ServiceStack GET request at the week-summary route, which returns a
 * TimeEntryWeekApprovalDTO and takes an optional resource id from the query string.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.FollowUp;
namespace FennoRel.PersonalExpense.ServiceModel.Request.FollowUp
{
    [Route("/personalexpense/timeentry/followup/weeksummary", "GET")]
    public class TimeEntryWeekApproveRequest : IReturn<TimeEntryWeekApprovalDTO>
    {
        /// <summary>
        /// The id is nullable, so leaving the query parameter out gives null rather than zero.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Get result set for given resource. Fallback to Current user if no value is given", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ResourceId { get; set; }
    }
}
