/*
 * Maps rows of TimeRegDaySummaryList, one per employee and day: normal hours against registered
 * hours, a day notification and a completion flag.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry
{
    [Alias("TimeRegDaySummaryList")]
    public class TimeRegDaySummaryListDTO
    {
        /// <summary>
        /// The key comes from a column named RecordId, not RecId.
        /// </summary>
        [Alias("RecordId")]
        public int Id { get; set; }
        public int EmpId { get; set; }
        public DateTime RegDate { get; set; }
        public int DayTypeId { get; set; }
        /// <summary>
        /// HrsNorm and RegHrs are non-nullable decimals that read as 0 when unset.
        /// </summary>
        public decimal HrsNorm { get; set; }
        public decimal RegHrs { get; set; }
        public string RGB9 { get; set; }
        public string DayNotification { get; set; }
        public bool IsCompleted { get; set; }
    }
}
