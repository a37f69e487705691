/*
 * Describes one weekly approval summary line for an employee and a customer, with registered,
 * approval and norm hours for that week. OrmLite maps it with RecordId as its key. IsTotalLine
 * flags total rows and SortOrder carries their ordering.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.FollowUp
{
    public class TimeEntryWeekApprovalDTO
    {
        /// <summary>
        /// PrimaryKey and AutoIncrement let the database assign the key, so an insert can leave Id
        /// at its default.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; } 
        public int? ApproverResourceID { get; set; } //ApproverResourceID = Approver of time entries
        [Alias("EmpId")]
        public int? ResourceId { get; set; }
        [Alias("CustId")]
        public int? CustomerId { get; set; }
        [Alias("EmpName")]
        public string ResourceName { get; set; }
        public string DisplayText { get; set; }
        public DateTime? WeekStartDate { get; set; }
        public DateTime? WeekEndDate { get; set; }
        public string WeekText { get; set; }
        public decimal? ApprovalRegHrs { get; set; }
        public decimal? TotalRegHrs { get; set; }
        public decimal? NormHrs { get; set; }
        public int? SortOrder { get; set; }
        public bool? IsTotalLine { get; set; }
    }
}
