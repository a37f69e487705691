/*
 * Totals one employee's registered hours, cost and sale on a job, tagged with a company initial;
 * EmpId, EmpName, CompInitial and RegHrs reach their properties through aliases.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
    public class ExpenditureEmployeeSumDTO
    {
        public int JobId { get; set; }

        [Alias("CompInitial")]
        public string CompanyInitial { get; set; }

        [Alias("EmpId")]
        public int EmployeeId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }
    }
}
