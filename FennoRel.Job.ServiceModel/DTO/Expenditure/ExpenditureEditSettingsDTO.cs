/*
 * Carries the same per-entry columns as ExpenditureAllDTO for one registered entry on a job,
 * without IsBillable. With no class alias, OrmLite binds it to a source named
 * ExpenditureEditSettingsDTO rather than GetJobExpenseTimeEntry01All.
 */
using System;
using ServiceStack.DataAnnotations;
using FennoRel.Job.ServiceModel.DTO;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
	public class ExpenditureEditSettingsDTO
	{
		[Alias("RecId")]
		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }

		[AutoIncrement]
		[Alias("JobID")]
		[PrimaryKey]
		public int JobId { get; set; }

		[Alias("EmpName")]
		public string EmployeeName { get; set; }
		public string ActivityText { get; set; }

		[Alias("RegDate")]
		public DateTime RegistrationDate { get; set; }

		public string TaskText { get; set; }

		[Alias("RegHrs")]
		public decimal? Hours { get; set; }

		[Alias("RegDescr")]
		public string RegistrationDescription { get; set; }

		[Alias("RegDescrReq")]
		public bool RegistrationDescriptionRequried { get; set; }

		public string CurrencyCode { get; set; }

		public decimal? Cost { get; set; }
		public decimal? Sale { get; set; }
		public decimal? CostTotal { get; set; }
		public decimal? SaleTotal { get; set; }
		[Alias("JournNo")]
		public int? JournalNumber { get; set; }

		public DateTime PostDate { get; set; }

		/// <summary>
		/// Column EmpCompName surfaces here as EmployeeCompanyName and ApprovalStatusDescr as
		/// ApprovalStatusDescription, whereas ExpenditureAllDTO keeps the column names as its
		/// property names.
		/// </summary>
		[Alias("EmpCompName")]
		public string EmployeeCompanyName { get; set; }

		public string UpdateResource { get; set; }
		public DateTime? UpdateDate { get; set; }
		public int? ApprovalStatus { get; set; }

		[Alias("ApprovalStatusDescr")]
		public string ApprovalStatusDescription { get; set; }

		public string ApprovelIcon { get; set; }
		public bool DoInvoice { get; set; }
		public decimal? InvoiceAmount { get; set; }
		public bool IsSettled { get; set; }
		public string CorrectionType { get; set; }
		public DateTime? CorrectionDate { get; set; }
		public int? CorrectionJob { get; set; }
		public string CorrectionResourceName { get; set; }
		public string CorrectionNote { get; set; }
		public string TariffName { get; set; }
		public decimal? TariffAdditionalPercentCost { get; set; }
		public decimal? TariffAdditionalPercentSale { get; set; }
		public bool RecCustVis { get; set; }

	}
}
