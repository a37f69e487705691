/*
 * Deletes a time entry; on the route without {Id}, Id stays 0 unless sent as a query value.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/{Id}", "DELETE")]
    [Route("/personalexpense/timeentry/", "DELETE")]
    public class TimeEntryDeleteRequest
    {
        public int Id { get; set; }
        public int? SequenceNumber { get; set; }
    }
}
