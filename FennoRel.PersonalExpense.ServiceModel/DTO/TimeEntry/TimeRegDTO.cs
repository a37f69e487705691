/*
 * Maps one full row of the TimeReg table: a single time registration with its amounts, correction
 * details, approval trail, price adjustments, tariffs and audit fields. Aliases rename the core
 * columns.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry
{
    [Alias("TimeReg")]
    public class TimeRegDTO 
    {
        /// <summary>
        /// The database assigns the key in column RecId. It stays 0 on a new object until the
        /// insert returns the generated value.
        /// </summary>
        [AutoIncrement]
        [Alias("RecId")]
        [PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// Maps to the EmpId column.
        /// </summary>
        [Alias("EmpId")]
        public int ResourceId { get; set; }
        public int JobId { get; set; }
        public int? TaskId { get; set; }
        public int AId { get; set; }
        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }
        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
        [Alias("RegDescr")]
        public string Description { get; set; }
        /// <summary>
        /// Maps to RegDescrReq.
        /// </summary>
        [Alias("RegDescrReq")]
        public bool DescriptionRequired { get; set; }
        /// <summary>
        /// Cost and Sale are stored next to the CostMethod and SaleMethod values. Their currency
        /// amounts and currency ids follow further down.
        /// </summary>
        public decimal? Cost { get; set; }
        public decimal? Sale { get; set; }
        public int? CostMethod { get; set; }
        public int? SaleMethod { get; set; }
        /// <summary>
        /// Maps to SeqNo, the same column that keys TimeRegHeaderDTO and that ApproveTimeReg and
        /// DeleteTimeReg carry as SeqNo.
        /// </summary>
        [Alias("SeqNo")]
        public int SequenceNumber { get; set; }
        [Alias("JournNo")]
        public int JournalNumber { get; set; }
        /// <summary>
        /// Correction is a non-nullable int that reads as 0 when unset. The correction job,
        /// amounts, note, dates and reference fields beside it are nullable.
        /// </summary>
        public int Correction { get; set; }
        public int? CorrectionJob { get; set; }
        public decimal? CorrectionCost { get; set; }
        public decimal? CorrectionSale { get; set; }
        public decimal? SaleOriginal { get; set; }
        public int? EmpHoliRecId { get; set; }
        public int? PayrollJournId { get; set; }
        public decimal? HrsMoved { get; set; }
        public decimal? ICSale { get; set; }
        /// <summary>
        /// PostDate and PricelistID are non-nullable, so a new object holds DateTime.MinValue and 0
        /// unless they are assigned before saving.
        /// </summary>
        public DateTime PostDate { get; set; }
        public string CorrectionNote { get; set; }
        public DateTime? CorrectionDate { get; set; }
        public int? CorrectionRefId { get; set; }
        public DateTime? CorrectionOrgDate { get; set; }
        public bool RecCustVis { get; set; }
        public int? CorrectionResId { get; set; }
        public int? PartInvoiceRefInvId { get; set; }
        public int PricelistID { get; set; }
        public int? CostCurrencyId { get; set; }
        public int? SaleCurrencyId { get; set; }
        public decimal? CostCurrencyAmount { get; set; }
        public decimal? SaleCurrencyAmount { get; set; }
        /// <summary>
        /// Each approval role (employee, project manager, admin) records its own resource id and
        /// date, and a rejection records its resource, comment and date. All of these are nullable,
        /// so null means that step has not been recorded.
        /// </summary>
        public int? ApprovalEmployeeResourceId { get; set; }
        public DateTime? ApprovalEmployeeDate { get; set; }
        public int? ApprovalProjectManagerResourceId { get; set; }
        public DateTime? ApprovalProjectManagerDate { get; set; }
        public int? ApprovalAdminResourceId { get; set; }
        public DateTime? ApprovalAdminDate { get; set; }
        public int? ApprovalRejectResourceId { get; set; }
        public string ApprovalRejectComment { get; set; }
        public DateTime? ApprovalRejectDate { get; set; }
        public int? ApprovalStatus { get; set; }
        public bool IsBillable { get; set; }
        public string RegDescrInternal { get; set; }
        public decimal? MaxPerEntry { get; set; }
        public decimal? MaxPerEntryCurrency { get; set; }
        public int? PriceAdjustmentID { get; set; }
        public DateTime? PriceAdjustmentChangeDate { get; set; }
        public decimal? PriceAdjustmentSaleRate { get; set; }
        public decimal? PriceAdjustmentCostRate { get; set; }
        public decimal? SaleOriginAmount { get; set; }
        public decimal? CostOriginAmount { get; set; }
        public int? UpdateResId { get; set; }
        public string UpdateComment { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? UpdateType { get; set; }
        public string HasApprovedResourceInitals { get; set; }
        public string HasApprovedNotResourceInitals { get; set; }
        /// <summary>
        /// A tariff id plus additional percentages for cost, sale and IC sale. All are nullable.
        /// </summary>
        public int? TariffId { get; set; }
        public decimal? TariffAdditionalPercentCost { get; set; }
        public decimal? TariffAdditionalPercentSale { get; set; }
        public decimal? TariffAdditionalPercentIcSale { get; set; }
        public DateTime? Underposting { get; set; }
        /// <summary>
        /// A plain bool column that defaults to false.
        /// </summary>
        public bool DeletedMarked { get; set; }
        public DateTime? CreateDate { get; set; }
        public int? CreateResourceId { get; set; }
    }
}
