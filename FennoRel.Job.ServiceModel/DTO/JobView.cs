/*
 * Maps a wide row of job data for reads, and JobsRequest declares a list of these as its response.
 * The class has no Alias, so OrmLite takes the table name from the class name. Aliased properties
 * give English names to stored columns. All others map to columns of exactly their own name, so
 * renaming one changes the column it reads. Nullable types mark columns that may be empty, while
 * plain value types cannot carry null.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    public class JobView
    {
        /// <summary>
        /// JobID is the key column, the same one JobSimpleDTO and JobListStandardDTO read as Id.
        /// </summary>
        [Alias("JobID")]
        [PrimaryKey]
        public int Id { get; set; }
        [Alias("JobNavn")]
        public string JobName { get; set; }
        /// <summary>
        /// ProjektID is the column CustomerProject maps as its Id, which ties a job to its project.
        /// </summary>
        [Alias("ProjektID")]
        public int ProjectId { get; set; }
        [Alias("JobStatusID")]
        public int JobStatusId { get; set; }
        [Alias("JobTypeID")]
        public int JobTypeId { get; set; }
        /// <summary>
        /// Statusnote through JobBeskrivelse keep their stored names because they have no Alias.
        /// </summary>
        public string Statusnote { get; set; }
        public string NextStepnote { get; set; }
        public DateTime? NextStepDato { get; set; }
        /// <summary>
        /// LeveringsDato is nullable while EndDate below is not, so a job may lack a delivery date
        /// but always reads with an end date.
        /// </summary>
        public DateTime? LeveringsDato { get; set; }
        [Alias("AfslutningsDato")]
        public DateTime EndDate { get; set; }
        [Alias("JobAnsvarID")]
        public int ResponsibleId { get; set; }
        /// <summary>
        /// SelID here is the column JobSimpleDTO reads as SelId without an Alias.
        /// </summary>
        [Alias("SelID")]
        public int CompanyId { get; set; }
        public int TeamID { get; set; }
        public bool Public { get; set; }
        public string JobRefKey { get; set; }
        public DateTime CreateDate { get; set; }
        public bool DebitFlg { get; set; }
        /// <summary>
        /// CompletePhase is a float, unlike the decimal progress figures in JobListStandardDTO.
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
        /// JournNo is read as JournalNumber, matching JobListStandardDTO.
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }
        public string CustOrderNo { get; set; }
        public string CustAccountNo { get; set; }
        /// <summary>
        /// Code01 to Code05 are five string columns kept under their stored names.
        /// </summary>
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
        /// Dim1 to Dim10 are ten nullable int columns; a job may leave any of them empty.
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
        /// <summary>
        /// ExternalNum and ExternalCd use the same column names that CustomerProject maps for its
        /// project.
        /// </summary>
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
        /// Decimal amounts here and below are nullable, so an unset amount reads as null rather
        /// than zero.
        /// </summary>
        public decimal? BonusAdminFeeMinimumAmount { get; set; }
        public int? BonusExpenceDeductMethodExtExp { get; set; }
        public int? BonusExpenceDeductMethodMat { get; set; }
        public int? BonusExpenceDeductMethodTime { get; set; }
        public DateTime? BonusCalcTS { get; set; }
        public int? JobAccessType { get; set; }
        /// <summary>
        /// SalesManagerEmpId and ProductionManagerEmpId are the column names CustomerProject
        /// aliases to SalesManagerId and ProductionManagerId.
        /// </summary>
        public int? SalesManagerEmpId { get; set; }
        public int? ProductionManagerEmpId { get; set; }
        public int? EmployeeAccessType { get; set; }
        public int? ExternalUserAccessType { get; set; }
        public int PricelistID { get; set; }
        public int? ProfitCenterId { get; set; }
        public int? PracticeAreaId { get; set; }
        public int? ConsultingCenterId { get; set; }
        public int? TechnologyId { get; set; }
        public decimal? MileageSaleOverride { get; set; }
        public int? PipelineId { get; set; }
        public bool SubsistenceAllowanceAllowed { get; set; }
        /// <summary>
        /// MileageEntryAllowed is also read by JobSimpleDTO.
        /// </summary>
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
        public bool SupportTicketEnable { get; set; }
        /// <summary>
        /// CustomerName has no Alias, so it maps to a column of that exact name.
        /// </summary>
        public string CustomerName { get; set; }
    }
}
