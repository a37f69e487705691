/*
 * Submits an absence for a resource via PUT or POST and answers with AbsenceRequestReturn, whose
 * Accepted flag and Message carry the outcome.
 */
using ServiceStack;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/absence", "PUT,POST")]
    public class InsertAbsenceRequest : IReturn<AbsenceRequestReturn>
    {
        public int ResourceId { get; set; }
        public DateTime FromDate { get; set; }
        /// <summary>
        /// Nullable, unlike FromDate, which is a plain DateTime and binds as DateTime.MinValue when
        /// not sent.
        /// </summary>
        public DateTime? ToDate { get; set; }
        public string Description { get; set; }
        public decimal? Hours { get; set; }
        public int AbsenceCodeId { get; set; }
    }

    public class AbsenceRequestReturn
    {
        public bool Accepted { get; set; }
        public string Message { get; set; }
    }
}
