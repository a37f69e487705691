/*
 * Maps full MileageRate rows, keyed by MileageRateId, for a company (CompId) and a reference given
 * by RefType and RefId. Each row carries unit costs for employee car, company car and passenger, a
 * customer unit sale, accounts, currency, tax and an active flag.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry 
{
	[Alias("MileageRate")]
	public class MileageRateDTO
	{
		[PrimaryKey]
		public int MileageRateId { get; set; }
		public int CompId { get; set; }
		public int RefType { get; set; }
		public int RefId { get; set; }
		/// <summary>
		/// DistanceUnitType is not nullable here, unlike in MileageDTO, so a rate always holds a
		/// unit value, which is 0 when unset.
		/// </summary>
		public int DistanceUnitType { get; set; }
		public decimal? EmployeeCarUnitCost { get; set; }
		public decimal? CompanyCarUnitCost { get; set; }
		public decimal? PassengerUnitCost { get; set; }
		public decimal? CustomerUnitSale { get; set; }
		public int? ActivityId { get; set; }
		public int? PaySettlementType { get; set; }
		public string Comment { get; set; }
		public int? ExpenditureAccountID { get; set; }
		public int? EqualisationAccountID { get; set; }
		public bool Active {get;set;}
		public int? CurrencyId { get; set; }
		public int? DefaultSalesTax { get; set; }
	}
}
