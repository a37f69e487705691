/*
 * Requests the time registration log for the {Id} in the path; no verbs or response type are
 * declared.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/{Id}/log")]
    public class TimeRegLogRequest
    {
        [ApiMember(Description = "Id is the taskId to see the entries for", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }
}
