/*
 * Maps running task timers and the data shown when one stops. TaskTimerDTO is a keyed row holding
 * the start of timing for a resource on a job or task, and TaskTimerStopDTO carries the texts, the
 * day's total and the timed hours.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry
{
    [Alias("TaskTimer")]
    public class TaskTimerDTO
    {
        /// <summary>
        /// Auto-increment key; inserts leave it to the database.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int RecId { get; set; }
        public int ResourceId { get; set; }
        public int? TaskId { get; set; }
        public int? JobId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime StartTime { get; set; }
    }

    [Alias("TaskTimerStop")]
    public class TaskTimerStopDTO
    {
        public int RecId { get; set; }
        public string TaskText { get; set; }
        public string JobText { get; set; }
        public decimal TotalTaskRegToday { get; set; }
        public string RegDescr { get; set; }
        /// <summary>
        /// RegDescrReq says whether a description is required for the registration.
        /// </summary>
        public bool RegDescrReq { get; set; }
        public string RegDescrInternal { get; set; }
        public decimal TimerRegHours { get; set; }
        public int? TaskId { get; set; }
        public int? JobId { get; set; }
    }
}
