/*
 * Holds expense entries read from expenseentrydata. The fields up to ReciptFileId match those of
 * InsertExpenseEntryRequest and UpdateExpenseEntryRequest. The fields after them carry names and
 * text for the referenced company, job, activity, type, currency, creditor, requisition, country,
 * state, tax, approver and location, plus customer, project and update stamps.
 * ExpenseEntriesRequest returns a list of these, and ExpenseEntryRequest returns one.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry
{
	[Alias("expenseentrydata")]
	public class ExpenseEntryDataDTO
		{
		/// <summary>
		/// RecID is the key column behind Id; the blank line between the attributes does not change
		/// what they apply to.
		/// </summary>
		[PrimaryKey]

		[Alias("RecID")]
		public int Id { get; set; }

		public int? EmployeeID { get; set; }
		public int? ExpenseEntryTypeId { get; set; }
		public int? JobID { get; set; }
		public DateTime? VoucherDate { get; set; }
		public string VoucherNumber { get; set; }
		public int? VoucherCompanyId { get; set; }
		public string Description { get; set; }
		public int? CurrencyID { get; set; }
		public decimal? CurrencyAmount { get; set; }
		public string ErrorDescription { get; set; }
		public int? CreditorID { get; set; }
		/// <summary>
		/// IsApproved and ApprovalStatus are not nullable, so a new instance carries false and 0
		/// until they are set.
		/// </summary>
		public bool IsApproved { get; set; }
		public int? ActivityID { get; set; }
		public string RefKey { get; set; }
		public int? StateId { get; set; }
		public int? CountyId { get; set; }
		public int? TaxCodeId { get; set; }
		public int? ApprovalRejectResourceId { get; set; }
		public string ApprovalRejectComment { get; set; }
		public DateTime? ApprovalRejectDate { get; set; }
		public int ApprovalStatus { get; set; }
		public string ReceiptFile { get; set; }
		public int? LocationId { get; set; }
		public int? TaxManualEdited { get; set; }
		public int? ReqId { get; set; }
		public int? ExpenseEntryImportDtlId { get; set; }
		public string PrivateWithdrawallVoucherNumber { get; set; }

		[Alias("CompId")]
		public int? CompanyId { get; set; }
		public int? ReciptFileId { get; set; }
		/// <summary>
		/// CompName and CompId are read through aliases. The other display fields map to columns
		/// with exactly their property names, so renaming jobname or requisitionName changes the
		/// column OrmLite looks for.
		/// </summary>
		[Alias("CompName")]
		public string CompanyName { get; set; }
		public string CompInitial { get; set; }
		public string jobname { get; set; }
		public string ActivityTxt { get; set; }
		public string ExpenseEntryTypeName { get; set; }
		public string CurrencyName { get; set; }
		public string CreditorNumber { get; set; }
		public string CreditorName { get; set; }
		public string requisitionName { get; set; }
		public string CountryName { get; set; }
		public string CountryCode { get; set; }
		public string StateName { get; set; }
		public string TaxName { get; set; }
		public string ApprovalRejectName { get; set; }
		public string LocationName { get; set; }

		public string CustomerName { get; set; }
		public string ProjectName { get; set; }
		public int? UpdateResId { get; set; }
		public DateTime? UpdateDate { get; set; }
	}
}
