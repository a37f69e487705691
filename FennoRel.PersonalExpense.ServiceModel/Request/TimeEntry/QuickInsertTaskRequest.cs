/*
 * Posts a quick time registration for a resource against a task or job and answers bool.
 */
using ServiceStack;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/week", "POST")]
    public class QuickInsertTaskRequest : IReturn<bool>
    {
        /// <summary>
        /// The only non-nullable property here; if not sent it binds as 0.
        /// </summary>
        public int ResourceId { get; set; }
        public int? TaskId { get; set; }
        public int? JobId { get; set; }
        public decimal? Hours { get; set; }
        public string Description { get; set; }
        public int? ProgressStatusId { get; set; }
        public DateTime? Date { get; set; }
    }
}
