/*
 * Holds one employee's registered hours, cost and sale on a job for one month, with RegMonth as a
 * nullable date and MonthText beside it; aliases map Jobid, EmpId, EmpName and RegHrs.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
    public class ExpenditureEmployeeMonthSumDTO
    {
        [Alias("Jobid")]
        public int JobId { get; set; }

        [Alias("EmpId")]
        public int EmployeeId { get; set; }
        public DateTime? RegMonth { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }
        public string MonthText { get; set; }

        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }
    }
}
