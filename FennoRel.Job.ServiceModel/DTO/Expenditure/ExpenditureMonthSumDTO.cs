/*
 * Totals a job's registered hours, cost and sale for one month; RegMonth is nullable, so a row
 * without a month reads as null.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
    public class ExpenditureMonthSumDTO
    {
        [Alias("Jobid")]
        public int JobId { get; set; }

        [Alias("RegMonth")]
        public DateTime? RegistrationMonth { get; set; }
        public string MonthText { get; set; }

        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }
    }
}
