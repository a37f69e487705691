/*
 * Sets, for one employee on a job, allocated hours against registered hours, and sale and cost
 * sums, each as an employee figure and a share figure. Aliases rename the Sum/Share columns such
 * as SaleSumEmp and CostSumShare to Summary properties.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
    public class ExpenditureEmployeeShareDTO
    {
        public int JobId { get; set; }

        [Alias("EmpId")]
        public int EmployeeId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        [Alias("AllocatedHrs")]
        public decimal? AllocatedHours { get; set; }

        [Alias("RegHrsEmp")]
        public decimal? HoursEmployee { get; set; }

        [Alias("RegHrsShare")]
        public decimal? HoursShare { get; set; }
        public string CurrencyCode { get; set; }

        [Alias("SaleSumTotal")]
        public decimal? SaleSummaryTotal { get; set; }

        [Alias("SaleSumEmp")]
        public decimal? SaleSummaryEmployee { get; set; }

        [Alias("SaleSumShare")]
        public decimal? SaleSummaryShare { get; set; }
        /// <summary>
        /// CostTotal has no alias and maps to a CostTotal column, while the sale total comes from
        /// SaleSumTotal.
        /// </summary>
        public decimal? CostTotal { get; set; }

        [Alias("CostSumEmp")]
        public decimal? CostSummaryEmployee { get; set; }

        [Alias("CostSumShare")]
        public decimal? CostSummaryShare { get; set; }
    }
}
