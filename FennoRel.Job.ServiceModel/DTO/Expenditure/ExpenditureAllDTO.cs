/*
 * Holds one registered entry on a job, read from the source named GetJobExpenseTimeEntry01All by
 * the class alias: who registered it, when, the activity and task, hours, cost and sale with
 * totals, posting, approval, invoicing, correction and tariff details. Property aliases rename the
 * short columns such as EmpName, RegDate, RegHrs and RegDescr.
 */
using System;
using ServiceStack.DataAnnotations;
using FennoRel.Job.ServiceModel.DTO;

namespace FennoRel.Job.ServiceModel.DTO.Expenditure
{
	[Alias("GetJobExpenseTimeEntry01All")]
	public class ExpenditureAllDTO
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

		/// <summary>
		/// Hours, Cost, Sale and the totals are nullable decimals, so an entry with no hours or
		/// amounts reads as null rather than 0.
		/// </summary>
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
		public string EmpCompName { get; set; }
		public string UpdateResource { get; set; }
		public DateTime? UpdateDate { get; set; }
		public int? ApprovalStatus { get; set; }
		public string ApprovalStatusDescr { get; set; }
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
		/// <summary>
		/// IsBillable is an int, unlike the bool DoInvoice, so it holds whatever integer the column
		/// returns.
		/// </summary>
		public int IsBillable { get; set; }


	}
}
