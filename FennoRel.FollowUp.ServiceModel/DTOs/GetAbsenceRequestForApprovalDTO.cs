/*
 * Maps GetAbsenceRequestForApproval rows, one per absence request to approve, into objects through
 * OrmLite, with employee, absence type, period, hours, day counts and approvers.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.DTOs
{
    [Alias(@"GetAbsenceRequestForApproval")]
    public class GetAbsenceRequestForApprovalDTO
    {
        /// <summary>
        /// This key has no AutoIncrement, so on insert OrmLite writes the Id value carried by the
        /// object.
        /// </summary>
        [Alias("AbsenceRequestId")]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// Most columns here are nullable, so a NULL in the source arrives as null rather than a
        /// default value; WorkDays and CalendarDays are not nullable.
        /// </summary>
        [Alias("EmpId")]
        public int? ResourceId { get; set; }

        [Alias("EmpName")]
        public string ResourceName { get; set; }

        public string Initials { get; set; }

        public int? AbsenceId { get; set; }

        public string AbsenceName { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Comment { get; set; }

        [Alias("Hrs")]
        public decimal? Hours { get; set; }

        public string SvgIcon { get; set; }

        public int WorkDays { get; set; }

        public int CalendarDays { get; set; }

        [Alias("ApproverResourceList")]
        public string Approvers { get; set; }
    }
}
