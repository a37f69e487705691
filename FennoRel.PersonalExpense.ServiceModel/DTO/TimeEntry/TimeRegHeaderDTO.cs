/*
 * Maps TimeRegHeader rows, which describe a registration line by its sequence number: the job,
 * activity and task, the first registration date, hour totals and an instruction text.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry
{
    [Alias("TimeRegHeader")]
    public class TimeRegHeaderDTO
    {
        [Alias("EmpId")]
        public int ResourceId { get; set; }
        [Alias("CustName")]
        public string CustomerName { get; set; }
        /// <summary>
        /// The key is SequenceNumber, stored in SeqNo. The class has no Id member.
        /// </summary>
        [PrimaryKey]
        [Alias("SeqNo")]
        public int SequenceNumber { get; set; }
        public int JobId { get; set; }
        public string JobName { get; set; }
        [Alias("AId")]
        public int? ActivityId { get; set; }
        [Alias("ActTxt")]
        public string ActivityText { get; set; }
        public int? TaskId { get; set; }
        [Alias("TaskDescr")]
        public string TaskDescription { get; set; }
        public DateTime? FirstRegDate { get; set; }
        /// <summary>
        /// The three hour totals are declared as int?, so they cannot hold fractional hours, unlike
        /// the decimal hour fields elsewhere.
        /// </summary>
        public int? TaskAllocationHoursTotal { get; set; }
        public int? TaskTimeEntryHoursTotal { get; set; }
        public int? JobTimeEntryHoursTotal { get; set; }
        public string TimeEntryInstruction { get; set; }
    }
}
