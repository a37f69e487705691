/*
 * Sets a task's hours (TaskHrs) against hours registered by one employee (RegHrs) and their
 * difference (HrsDiff), with plan, phase and task labels. JobId and TaskNumber are nullable, while
 * TaskId, EmployeeId and SortNum are plain ints.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
    public class ExpenditureTaskSumDTO
    {
        public int? JobId { get; set; }
        public int TaskId { get; set; }
        public string PlanTitle { get; set; }

        [Alias("PhsName")]
        public string PhaseName { get; set; }

        [Alias("PhsTitle")]
        public string PhaseTitle { get; set; }

        [Alias("TaskDescr")]
        public string TaskDescription { get; set; }

        [Alias("TNo")]
        public int? TaskNumber { get; set; }

        [Alias("EmpId")]
        public int EmployeeId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        [Alias("TaskHrs")]
        public decimal? TaskHours { get; set; }

        [Alias("RegHrs")]
        public decimal? RegHours { get; set; }

        [Alias("HrsDiff")]
        public decimal? HoursDiff { get; set; }
        public int SortNum { get; set; }


    }
}
