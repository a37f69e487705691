/*
 * Maps database rows to plain C# types for ServiceStack OrmLite: pairs of employee and job ids,
 * project-to-resource links, and the full job record. [Alias] on a class or property makes OrmLite
 * read and write the named table or column instead of the type or property name. Properties
 * without an alias map to a column of exactly the same name, so renaming such a property changes
 * the column OrmLite looks for. The types hold no logic; they only shape query results and insert
 * or update statements.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
	/// <summary>
	/// The class-level alias binds this type to the EmpJobAccess table, so queries on it ignore the
	/// class name; each row pairs one job id with one employee id, both mapped by their own names.
	/// </summary>
	[Alias("EmpJobAccess")]
	public class EmpJobAccesstmp
	{
		public int JobID { get; set; }
		public int EmpId { get; set; }
	}

	/// <summary>
	/// Maps only ProjektID and RessID of the RessProjekter table, so OrmLite selects just those two
	/// columns and the row pairs a project with a resource.
	/// </summary>
	[Alias("RessProjekter")]
	public class CustomerProjectsDTO
	{
		[Alias("ProjektID")]
		public int Id { get; set; }

		[Alias("RessID")]
		public int ResourceId { get; set; }
	}

	
	/// <summary>
	/// With no class-level alias, OrmLite binds this type to a table named Job, and every unaliased
	/// property below must match its column name exactly.
	/// </summary>
	public class Job
	{

		/// <summary>
		/// [PrimaryKey] makes JobID the column OrmLite uses for lookups, updates and deletes by id.
		/// </summary>
		[Alias("JobID")]
		[PrimaryKey]
		public int Id { get; set; }

		[Alias("JobNavn")]
		public string JobName { get; set; }

		[Alias("ProjektID")]
		public int ProjectId { get; set; }

		[Alias("JobStatusID")]
		public int JobStatusId { get; set; }

		[Alias("JobTypeID")]
		public int JobTypeId { get; set; }
		public string Statusnote { get; set; }

		public string NextStepnote { get; set; }
		/// <summary>
		/// Nullable dates can hold a NULL column as null; EndDate, CreateDate and JobStart below
		/// are plain DateTime and read DateTime.MinValue on a new object until set.
		/// </summary>
		public DateTime? NextStepDato { get; set; }
		public DateTime? LeveringsDato { get; set; }

		[Alias("AfslutningsDato")]
		public DateTime EndDate { get; set; }

		/// <summary>
		/// JobAnsvarID and SelID are renamed here to ResponsibleId and CompanyId; code must use the
		/// property names, queries built by OrmLite emit the column names.
		/// </summary>
		[Alias("JobAnsvarID")]
		public int ResponsibleId { get; set; }

		[Alias("SelID")]
		public int CompanyId { get; set; }
		public int TeamID { get; set; }
		public bool Public { get; set; }
		public string JobRefKey { get; set; }
		public DateTime CreateDate { get; set; }
		public bool DebitFlg { get; set; }
		public float CompletePhase { get; set; }
		public bool JobTaskActive { get; set; }
		public bool JobTaskUseAllDays { get; set; }
		public int JobRessAnsvarID { get; set; }
		public int TimeRegAllow { get; set; }
		public string JobBeskrivelse { get; set; }
		public string JobFolderXtra { get; set; }
		public bool JobFolderArkiveret { get; set; }
		/// <summary>
		/// Nullable ints keep a NULL column distinct from 0 when a row is read.
		/// </summary>
		public int? ProstatusID { get; set; }
		public int? ProductID { get; set; }
		public DateTime JobStart { get; set; }
		public int? RessDepID { get; set; }
		public int? KonID { get; set; }
		public int? ClientProductID { get; set; }
		public bool AdminOnly { get; set; }
		public int? FinKey { get; set; }

		/// <summary>
		/// The JournNo column surfaces as JournalNumber, as it does in the expenditure types.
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
		/// Ten parallel nullable columns, Dim1 to Dim10, each mapped by its own name.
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
		/// Unlike the nullable ids around it, PricelistID is a plain int, so a new object carries 0
		/// until a value is assigned.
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
		public bool SupportTicketEnable { get; set; }
	}
}
