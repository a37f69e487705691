/*
 * Sets, per activity on a job, priced hours, unit sale and sale beside the registered time figures
 * and the Diff columns, all nullable decimals. Aid is the key column, and JobId is nullable here,
 * unlike most of the other summary types.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
    public class ExpenditurePriceAndExpenseOnActivitySumDTO
    {
        public int? JobId { get; set; }

        [Alias("Aid")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("ActTxt")]
        public string ActivityText { get; set; }

        [Alias("PriceHrs")]
        public decimal? PriceHours { get; set; }
        public decimal? PriceUnitSale { get; set; }
        public decimal? PriceSale { get; set; }

        [Alias("TimeRegHrs")]
        public decimal? TimeRegistrationHours { get; set; }
        public string CurrencyCode { get; set; }

        [Alias("TimeRegUnitSale")]
        public decimal? TimeRegistrationUnitSale { get; set; }

        [Alias("TimeRegSale")]
        public decimal? TimeRegistrationSale { get; set; }

        [Alias("DiffHrs")]
        public decimal? DiffHours { get; set; }
        public decimal? DiffUnitSale { get; set; }
        public decimal? DiffSale { get; set; }
    }
}
