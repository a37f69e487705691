/*
 * GET request for the history of entries a resource may log time on; ResourceId is optional and no
 * response type is declared.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Api("Get all entries, a user has access to do time entry upon")]
    [Route("/personalexpense/timeentry/allowed/history", "GET")]
    public class TimeEntryAllowedHistoryRequest
    {
        public int? ResourceId { get; set; }
    }
}
