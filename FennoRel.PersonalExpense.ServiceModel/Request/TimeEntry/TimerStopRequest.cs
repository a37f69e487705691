/*
 * Stops a timer for a task or job and returns TaskTimerStopDTO; both ids are optional, and since
 * the route lists only the Get verb, the two descriptions travel in the query string.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Api("Stop timer")]
    [Route("/personalexpense/timeentry/timer/stop", "Get")]
    public class TimerStopRequest: IReturn<TaskTimerStopDTO>
    {
        [ApiMember(Description = "The task id to stop for timer for", IsRequired = false, DataType = "int")]
        public int? TaskId { get; set; }
        [ApiMember(Description = "The job id to stop for timer for", IsRequired = false, DataType = "int")]
        public int? JobId { get; set; }
        public string InternalDescription { get; set; }
        public string ExternalDescription { get; set; }
    }
}
