/*
 * Describes one task of a job's plan: plan and phase titles, description, status, allocated
 * resources and hour figures for allocated, entered, left and expected time. TNo is aliased to
 * TaskNumber, and planId differs from PlanId only in letter case.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
    public class ExpenditureTaskListDTO
    {
        public int JobId { get; set; }
        public int TaskId { get; set; }
        public string PlanTitle { get; set; }

        [Alias("PhsTitle")]
        public string PhaseTitle { get; set; }

        [Alias("TaskDescr")]
        public string TaskDescription { get; set; }

        [Alias("TaskStatusDescr")]
        public string TaskStatusDescription { get; set; }

        public string AllocatedResources { get; set; }
        public decimal? AllocatedHours { get; set; }
        public decimal? TotalTimeEntry { get; set; }
        public decimal? HoursLeft { get; set; }
        public decimal? TotalHoursExpected { get; set; }

        [Alias("TNo")]
        public int? TaskNumber { get; set; }

        [Alias("planId")]
        public int PlanId { get; set; }
        public int SortNum { get; set; }

    }
}
