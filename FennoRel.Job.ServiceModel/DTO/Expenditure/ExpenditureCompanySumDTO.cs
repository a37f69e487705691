/*
 * Carries one company's part of a job's registered hours, cost and sale, each total paired with
 * its percentage column (RegHrsPrc, CostPrc, SalePrc). With no class alias it binds to a source
 * named after the type, and unaliased properties map by name.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
    public class ExpenditureCompanySumDTO
    {
        public int JobId { get; set; }
        
        public int CompId { get; set; }

        [Alias("CompName")]
        public string CompanyName { get; set; }

        [Alias("CompInitial")]
        public string CompanyInitial { get; set; }

        [Alias("RegHrs")]
        public decimal? Hours { get; set; }

        [Alias("RegHrsPrc")]
        public decimal? HoursProcent { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? CostTotal { get; set; }

        [Alias("CostPrc")]
        public decimal? CostProcent { get; set; }
        public decimal? SaleTotal { get; set; }

        [Alias("SalePrc")]
        public decimal? SaleProcent { get; set; }
    }
}
