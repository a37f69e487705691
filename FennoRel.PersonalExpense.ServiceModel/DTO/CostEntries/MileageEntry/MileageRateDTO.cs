/*
 * Maps a full MileageRate row with per-unit costs for employee cars, company cars and passengers,
 * plus a customer sale rate. MileageRateSimpleDTO reads the same table with only four of these
 * columns.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry
{
    [Alias("MileageRate")]
    public class MileageRateDTO
    {
        [PrimaryKey]
        public int MileageRateId { get; set; }
        public int CompId { get; set; }
        /// <summary>
        /// RefType and RefId are non-nullable ints, so each rate row always holds a value for both.
        /// </summary>
        public int RefType { get; set; }
        public int RefId { get; set; }
        [Description("Enum 636")]
        public int DistanceUnitType { get; set; }
        /// <summary>
        /// The unit costs are nullable, so a rate can leave a car or passenger cost unset rather
        /// than zero.
        /// </summary>
        public decimal? EmployeeCarUnitCost { get; set; }
        public decimal? CompanyCarUnitCost { get; set; }
        public decimal? PassengerUnitCost { get; set; }
        public decimal? CustomerUnitSale { get; set; }
        public int? ActivityId { get; set; }
        public int? PaySettlementType { get; set; }
        public string Comment { get; set; }
        public int? ExpenditureAccountID { get; set; }
        public int? EqualisationAccountID { get; set; }
        public bool Active { get; set; }
        public int? CurrencyId { get; set; }
        public int? DefaultSalesTax { get; set; }
    }
}
