/*
 * Empty GET request routed to /schedule/week/filter, carrying no parameters.
 */
using ServiceStack;

namespace FennoRel.Scheduling.ServiceModel.Requests.Week
{

    [Route("/schedule/week/filter", "GET")]
    public class ScheduleWeekFilterRequest
    {
    }
}
