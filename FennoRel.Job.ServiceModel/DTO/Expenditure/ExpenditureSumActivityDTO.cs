/*
 * Totals registered hours, cost and sale per activity on a job, with AId and ActTxt aliased to
 * ActivityId and ActivityText.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
    public class ExpenditureSumActivityDTO
    {
        public int JobId { get; set; }

        [Alias("AId")]
        public int ActivityId { get; set; }

        [Alias("ActTxt")]
        public string ActivityText { get; set; }

        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }
    }
}
