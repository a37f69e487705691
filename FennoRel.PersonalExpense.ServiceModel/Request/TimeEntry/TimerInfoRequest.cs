/*
 * Parameterless GET for timer information; the response type is not declared.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/timer/info", "GET")]
    [Api("Get active timers for current user")]
    public class TimerInfoRequest
    {
    }
}
