/*
 * Maps material master rows from the wbmat table to MaterialDTO, renaming terse columns such as
 * MatID, MatType and AccId. It has no Route attribute, unlike the material expense type.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MaterialEntry
{
    [Alias("wbmat")]
    public class MaterialDTO
    {
        [PrimaryKey]
        [Alias("MatID")]
        public int Id { get; set; }
        [Alias("MatType")]
        public int MaterialType { get; set; }
        [Alias("IndexNo")]
        public int? IndexNumber { get; set; }
        [Alias("MatDescription")]
        public string Description { get; set; }
        /// <summary>
        /// Uses the same AID column name that ActivityDTO maps as its key.
        /// </summary>
        [Alias("AID")]
        public int ActivityId { get; set; }
        /// <summary>
        /// Prices and hours are nullable decimals, so an unset amount stays null rather than
        /// becoming zero.
        /// </summary>
        public decimal? Cost { get; set; }
        public decimal? Sale { get; set; }
        public decimal? HrsStartup { get; set; }
        public decimal? HrsPerUnit { get; set; }
        public bool Active { get; set; }
        public decimal? MinApprAmt { get; set; }
        [Alias("AccId")]
        public int? AccountId { get; set; }
        public int? QuoteTransType { get; set; }
        public int? UpdateType { get; set; }
        public int? VendorResourceId { get; set; }
        public string VendorItemNumber { get; set; }
        public int? CurrencyId { get; set; }

    }
}
