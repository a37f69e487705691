/*
 * Maps one trip row of JobMileage, holding start and end locations, distance fields, rate and
 * currency amounts, approval and rejection data, and GPS and address inputs. JobMileageId is
 * generated by the database. EmployeeId, OneWay, ApprovalStatus and CompID are non-nullable, so
 * they default to 0 or false when unset.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry
{
    [Alias("JobMileage")]
    public class MileageDTO
    {
        [AutoIncrement]
        [PrimaryKey]
        public int JobMileageId { get; set; }
        public int EmployeeId { get; set; }
        public int? JobID { get; set; }
        public DateTime? TripDate { get; set; }
        public int? StartLocationId { get; set; }
        public int? EndLocationId { get; set; }
        /// <summary>
        /// This Description text matches the one on MileageRateDTO.DistanceUnitType, where the
        /// field is non-nullable.
        /// </summary>
        [Description("Enum 636")]
        public int? DistanceUnitType { get; set; }
        /// <summary>
        /// DistanceOneWay, OneWay and DistanceTotal are separate columns, and nothing in this type
        /// derives the total from the other two.
        /// </summary>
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
        /// <summary>
        /// Cost and Sale each sit beside a currency amount and currency id, the same layout used in
        /// MaterialExpenseDTO.
        /// </summary>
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
        public decimal? GoogleDistance { get; set; }
        public decimal? GoogleDuration { get; set; }
        /// <summary>
        /// The GPS coordinates are single-precision floats, unlike the decimal distance fields.
        /// </summary>
        public float? StartGPSLongtitude { get; set; }
        public float? StartGPSLatitude { get; set; }
        public float? EndGPSLongtitide { get; set; }
        public float? EndGPSLatitude { get; set; }
        /// <summary>
        /// This is a non-nullable int, so an unset status is 0.
        /// </summary>
        public int DistanceCalculationStatus { get; set; }
    }
}
