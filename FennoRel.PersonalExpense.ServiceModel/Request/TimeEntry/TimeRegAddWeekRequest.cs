/*
 * Body of the add-week POST; an absent UserId binds as 0, while absent task, job or date values
 * stay null.
 */
using System;
using ServiceStack;

using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timereg/addweek", "POST")]
    public class TimeRegAddWeekRequest
    {
        public int UserId { get; set; }
        public int? TaskId { get; set; }
        public int? JobId { get; set; }
        public DateTime? Date { get; set; }
    }
}
