/*
 * Maps one row of the Job table to a plain object for ServiceStack OrmLite. Each property reads
 * and writes the column of its own name unless an Alias attribute gives a different column name.
 * The aliases are how English-named properties line up with columns such as JobNavn or ProjektID.
 * Id is marked as the primary key, so OrmLite uses it to identify the row. The class holds no
 * logic, and nullable property types mark the columns that may hold NULL.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    /// <summary>
    /// The class name differs from the table name, so this alias points OrmLite at the Job table.
    /// </summary>
    [Alias("Job")]
    public class JobDTO
    {
        /// <summary>
        /// Renamed from JobID and marked as primary key, so lookups, updates and deletes by id
        /// target that column.
        /// </summary>
        [Alias("JobID")]
        [PrimaryKey]
        public int Id { get; set; }
        [Alias("JobNavn")]
        public string JobName { get; set; }
        /// <summary>
        /// Aliases keep the C# names in English while the columns keep their own names; for
        /// example, ProjektID is read into ProjectId.
        /// </summary>
        [Alias("ProjektID")]
        public int ProjectId { get; set; }
        [Alias("JobStatusID")]
        public int JobStatusId { get; set; }
        [Alias("JobTypeID")]
        public int JobTypeId { get; set; }
        /// <summary>
        /// From here on, properties without Alias use their own name as the column name, so
        /// renaming one of them changes which column OrmLite reads.
        /// </summary>
        public string Statusnote { get; set; }
        public string NextStepnote { get; set; }
        /// <summary>
        /// Nullable dates can carry a NULL column value; EndDate below is non-nullable and has no
        /// way to represent a missing date.
        /// </summary>
        public DateTime? NextStepDato { get; set; }
        public DateTime? LeveringsDato { get; set; }
        /// <summary>
        /// Mapped to the AfslutningsDato column; unlike the two dates above, it is not nullable.
        /// </summary>
        [Alias("AfslutningsDato")]
        public DateTime EndDate { get; set; }
        [Alias("JobAnsvarID")]
        public int ResponsibleId { get; set; }
        /// <summary>
        /// Raw SQL must use SelID rather than CompanyId, because the alias only applies inside
        /// OrmLite's mapping.
        /// </summary>
        [Alias("SelID")]
        public int CompanyId { get; set; }
        public int TeamID { get; set; }
        public bool Public { get; set; }
        public string JobRefKey { get; set; }
        public DateTime CreateDate { get; set; }
        public bool DebitFlg { get; set; }
        /// <summary>
        /// Stored as float, so phase values are binary floating point; for example, 0.1 is not held
        /// exactly.
        /// </summary>
        public float CompletePhase { get; set; }
        public bool JobTaskActive { get; set; }
        public bool JobTaskUseAllDays { get; set; }
        public int JobRessAnsvarID { get; set; }
        public int TimeRegAllow { get; set; }
        public string JobBeskrivelse { get; set; }
        public string JobFolderXtra { get; set; }
        public bool JobFolderArkiveret { get; set; }
        public int? ProstatusID { get; set; }
        public int? ProductID { get; set; }
        public DateTime JobStart { get; set; }
        public int? RessDepID { get; set; }
        public int? KonID { get; set; }
        public int? ClientProductID { get; set; }
        public bool AdminOnly { get; set; }
        public int? FinKey { get; set; }
        /// <summary>
        /// JournalNumber reads the JournNo column and is a non-nullable int, unlike most of the
        /// id-like fields that follow.
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }
        public string CustOrderNo { get; set; }
        public string CustAccountNo { get; set; }
        public string Code01 { get; set; }
        public string Code02 { get; set; }
        public string Code03 { get; set; }
        public string Code04 { get; set; }
        public string Code05 { get; set; }
        public bool TemplateJob { get; set; }
        public DateTime? PostDate { get; set; }
        public bool SuppTxtRequested { get; set; }
        public int? JobFldPri { get; set; }
        public int? JobFldPriTemplateId { get; set; }
        public int? JobFldSec { get; set; }
        public int? JobFldSecTemplateId { get; set; }
        public string tFldID { get; set; }
        public int? CompDepId { get; set; }
        public int ExpAccMtd { get; set; }
        public int? ExpDefaultAccId { get; set; }
        public int? CreateEmpId { get; set; }
        public int? TmpId { get; set; }
        public string TmpCd { get; set; }
        public int? DebId { get; set; }
        public int? ChkListId { get; set; }
        public int? PostMethodTime { get; set; }
        public int? PostMethodMat { get; set; }
        public int? PostMethodExt { get; set; }
        public bool IsMediaJob { get; set; }
        public bool FlexTimeRegDisabled { get; set; }
        /// <summary>
        /// Dim1 to Dim10 are ten separate nullable int columns, each mapped by its own name.
        /// </summary>
        public int? Dim1 { get; set; }
        public int? Dim2 { get; set; }
        public int? Dim3 { get; set; }
        public int? Dim4 { get; set; }
        public int? Dim5 { get; set; }
        public int? Dim6 { get; set; }
        public int? Dim7 { get; set; }
        public int? Dim8 { get; set; }
        public int? Dim9 { get; set; }
        public int? Dim10 { get; set; }
        public int? CountryId { get; set; }
        public int? DivisionId { get; set; }
        public int? RegionId { get; set; }
        public int? PlatformId { get; set; }
        public int? QualityLevelId { get; set; }
        public int? ExternalNum { get; set; }
        public string ExternalCd { get; set; }
        public int? PostSpecId { get; set; }
        public DateTime? TmpDate { get; set; }
        public bool VouchRegAllowed { get; set; }
        public bool MaterialRegAllowed { get; set; }
        public int? CustGrpId { get; set; }
        public int? CustSegmentId { get; set; }
        public bool RetainerJob { get; set; }
        public string ImportCd { get; set; }
        public int? BonusType { get; set; }
        public int? BonusResourceShareType { get; set; }
        /// <summary>
        /// Amount fields such as this one use decimal?, which keeps exact decimal values and still
        /// allows NULL.
        /// </summary>
        public decimal? BonusAdminFeeMinimumAmount { get; set; }
        public int? BonusExpenceDeductMethodExtExp { get; set; }
        public int? BonusExpenceDeductMethodMat { get; set; }
        public int? BonusExpenceDeductMethodTime { get; set; }
        public DateTime? BonusCalcTS { get; set; }
        public int? JobAccessType { get; set; }
        public int? SalesManagerEmpId { get; set; }
        public int? ProductionManagerEmpId { get; set; }
        public int? EmployeeAccessType { get; set; }
        public int? ExternalUserAccessType { get; set; }
        /// <summary>
        /// PricelistID is a plain int, so it cannot represent a NULL column, unlike the nullable
        /// ids around it.
        /// </summary>
        public int PricelistID { get; set; }
        public int? ProfitCenterId { get; set; }
        public int? PracticeAreaId { get; set; }
        public int? ConsultingCenterId { get; set; }
        public int? TechnologyId { get; set; }
        public decimal? MileageSaleOverride { get; set; }
        public int? PipelineId { get; set; }
        public bool SubsistenceAllowanceAllowed { get; set; }
        public bool MileageEntryAllowed { get; set; }
        public int? BillingExternalExpenseType { get; set; }
        public decimal? BillingExternalExpenseUnitAmount { get; set; }
        public int? BillingMileageType { get; set; }
        public decimal? BillingMileageUnitAmount { get; set; }
        public int? BillingTimeEntryTravelTimeType { get; set; }
        public decimal? BillingTimeEntryTravelTimeUnitAmount { get; set; }
        public bool DoMakeWipAdjustment { get; set; }
        public string TimeEntryInstruction { get; set; }
        public DateTime? PriceLookupDate { get; set; }
        public bool ExpenseEntryAllowed { get; set; }
        public int? SubsistenceAllowanceGrpId { get; set; }
        public int? MileageGrpId { get; set; }
        public int? MatGrpID { get; set; }
        public DateTime? LastReview { get; set; }
        public int? TicketCouponType { get; set; }
        public int? DeliveryDeptorId { get; set; }
        /// <summary>
        /// This is the last mapped column; a new table column needs a matching property here before
        /// OrmLite reads it.
        /// </summary>
        public bool SupportTicketEnable { get; set; }
    }
}
