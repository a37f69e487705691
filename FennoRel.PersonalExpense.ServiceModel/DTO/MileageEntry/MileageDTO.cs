/*
 * Maps JobMileage rows, one per recorded trip. A row holds the trip itself (date, locations,
 * addresses, GPS points, distances), its pricing (rates, unit cost and sale, and cost and sale in
 * both base and currency amounts), approval and posting data, and create and update stamps. No
 * property has an Alias, so every property name is also its column name, and spellings such as
 * EndGPSLongtitide must stay as they are to match the table.
 */
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry
{
	[Alias("JobMileage")]
	public class MileageDTO
	{
		/// <summary>
		/// AutoIncrement means the database assigns JobMileageId, so OrmLite leaves it out of
		/// inserts.
		/// </summary>
		[AutoIncrement]
		[PrimaryKey]
		public int JobMileageId { get; set; }
		/// <summary>
		/// EmployeeId, CompID, ApprovalStatus, EmployeePaymentSettlementType and
		/// DistanceCalculationStatus are not nullable, so a new instance sends 0 for each unless it
		/// is set.
		/// </summary>
		public int EmployeeId { get; set; }
		public int? JobID { get; set; }
		public DateTime? TripDate { get; set; }
		public int? StartLocationId { get; set; }
		public int? EndLocationId { get; set; }
		public int? DistanceUnitType { get; set; }
		public decimal? DistanceOneWay { get; set; }
		public bool OneWay { get; set; }
		public decimal? DistanceTotal { get; set; }
		public int? MileageRateGrpId { get; set; }
		public int EmployeePaymentSettlementType { get; set; }
		public bool AllowEditDistance { get; set; }
		public int? ActivityId { get; set; }
		public string Comment { get; set; }
		public int ApprovalStatus { get; set; }
		public int CompID { get; set; }
		public int? CurrencyID { get; set; }
		public decimal? JobUnitSale { get; set; }
		public decimal? JobUnitCost { get; set; }
		public bool RefundCostToEmployee { get; set; }
		public decimal? EmployeeCarUnitCost { get; set; }
		public string VouchNo { get; set; }
		public DateTime? PostDate { get; set; }
		public int? CreditorID { get; set; }
		public int? CreateResourceId { get; set; }
		public DateTime? CreateDate { get; set; }
		public int? UpdateResourceId { get; set; }
		public DateTime? UpdateDate { get; set; }
		public int? ApprovalRejectResourceId { get; set; }
		public string ApprovalRejectComment { get; set; }
		public DateTime? ApprovalRejectDate { get; set; }
		public int? TaxId { get; set; }
		public decimal? Cost { get; set; }
		public decimal? CostCurrencyAmount { get; set; }
		public int? CostCurrencyId { get; set; }
		public decimal? Sale { get; set; }
		public decimal? SaleCurrencyAmount { get; set; }
		public int? SaleCurrencyId { get; set; }
		public int? MileageRateId { get; set; }
		public string CarRegNo { get; set; }
		public int? MillageInputType { get; set; }
		public string FromAddress { get; set; }
		public string ToAddress { get; set; }
		/// <summary>
		/// GoogleDistance and the GPS coordinates are single-precision float, holding about seven
		/// significant digits. The money and distance fields, by contrast, use decimal.
		/// </summary>
		public float? GoogleDistance { get; set; }
		public int? GoogleDuration { get; set; }
		public float? StartGPSLongtitude { get; set; }
		public float? StartGPSLatitude { get; set; }
		public float? EndGPSLongtitide { get; set; }
		public float? EndGPSLatitude { get; set; }
		public int DistanceCalculationStatus { get; set; }
	}
}
