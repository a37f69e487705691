/*
 * POST that starts a timer against an optional task or job, both nullable and sent in the body.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Api("Start timer")]
    [Route("/personalexpense/timeentry/timer/start", "POST")]
    public class TimerStartRequest
    {
        public int? TaskId { get; set; }
        public int? JobId { get; set; }
    }
}
