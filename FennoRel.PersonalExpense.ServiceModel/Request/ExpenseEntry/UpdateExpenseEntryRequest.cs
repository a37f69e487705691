/*
 * PUT body for changing an existing expense entry. It carries the same fields as
 * InsertExpenseEntryRequest. The route has no {Id} segment, so the entry's Id must come in the
 * body. Nullable fields left out arrive as null. IsApproved and ApprovalStatus arrive as false and
 * 0 when omitted. No IReturn is declared, so typed clients get no response type from this class.
 */
using System;
using ServiceStack.DataAnnotations;
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
    [Route("/personalexpense/expenseentry", "PUT")]
    public class UpdateExpenseEntryRequest
	{
		/// <summary>
		/// The RecID alias matches the key column of ExpenseEntryDataDTO. Ignore leaves this
		/// property out of OrmLite's column mapping for this type.
		/// </summary>
		[Ignore]
		[AutoIncrement]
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

		/// <summary>
		/// The CompId alias lines CompanyId up with the CompId column used by ExpenseEntryDataDTO.
		/// </summary>
		[Alias("CompId")]
        public int? CompanyId { get; set; }

        public int? ReciptFileId { get; set; }
    }
}
