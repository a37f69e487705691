using System;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Inserts an expense entry into the OneCompany database.
    /// </summary>
    [Route("/personalexpense/ExpenseEntry", "POST")]
    public class InsertExpenseEntryRequest : IReturn<int>
    {
        #region Properties

        /// <summary>
        /// Gets or sets the BOXI expense entry id.
        /// Note that this will be assigned programmatically (NOT BY THE USERS)! 
        /// </summary>
        [Ignore]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the employee id who created the expense entry.
        /// </summary>
        public int? EmployeeID { get; set; }

        /// <summary>
        /// Unlike other ids here, this has no alias, so the property name must match the column
        /// exactly.
        /// </summary>
        public int? ExpenseEntryTypeId { get; set; }

        /// <summary>
        /// Gets or sets the job id associated with this expense entry.
        /// </summary>
        public int? JobID { get; set; }

        /// <summary>
        /// Gets or sets the entry date for this expense entry.
        /// </summary>
        public DateTime? VoucherDate { get; set; }

        /// <summary>
        /// Gets or sets the incoming voucher number for this expense entry.
        /// </summary>
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Gets or sets the company id associated with the expense entry's incoming voucher.
        /// </summary>
        public int? VoucherCompanyId { get; set; }

        /// <summary>
        /// Gets or sets the description for this expense entry.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the currency id associated with this expense entry.
        /// </summary>
        public int? CurrencyID { get; set; }

        /// <summary>
        /// Gets or sets the currency amount (sale per unit) associated with this expense entry.
        /// </summary>
        public decimal? CurrencyAmount { get; set; }

        /// <summary>
        /// Gets or sets the error description associated with this expense entry.
        /// </summary>
        public string ErrorDescription { get; set; }

        /// <summary>
        /// Gets or sets the creditor id associated with this expense entry.
        /// </summary>
        public int? CreditorID { get; set; }

        /// <summary>
        /// Gets or sets the "is approved" boolean for this expense entry.
        /// </summary>
        public bool IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the activity id associated with this expense entry.
        /// </summary>
        public int? ActivityID { get; set; }

        /// <summary>
        /// Gets or sets the reference key code associated with this expense entry.
        /// </summary>
        public string RefKey { get; set; }

        /// <summary>
        /// Gets or sets the state/province id associated with this expense entry.
        /// </summary>
        public int? StateId { get; set; }

        /// <summary>
        /// Gets or sets the county/district id associated with this expense entry.
        /// </summary>
        public int? CountyId { get; set; }

        /// <summary>
        /// Gets or sets the local tax code id associated with this expense entry.
        /// </summary>
        public int? TaxCodeId { get; set; }

        /// <summary>
        /// Gets or sets the approval changed by resouce id for this expense entry.
        /// </summary>
        public int? ApprovalRejectResourceId { get; set; }

        /// <summary>
        /// Gets or sets the reject comment for this expense entry.
        /// </summary>
        public string ApprovalRejectComment { get; set; }

        /// <summary>
        /// Gets or sets the approval changed date for this expense entry.
        /// </summary>
        public DateTime? ApprovalRejectDate { get; set; }

        /// <summary>
        /// Gets or sets the approval status associated with this job expense.
        /// </summary>
        public int ApprovalStatus {
            // Non-nullable, so a client that omits it sends 0; IsApproved is a separate flag and
            // nothing here keeps the two in step.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the receipt file path associated with this expense entry.
        /// </summary>
        public string ReceiptFile { get; set; }

        /// <summary>
        /// Gets or sets the expense entry type id from the WBenum Location Enum.
        /// </summary>
        public int? LocationId { get; set; }

        /// <summary>
        /// Gets or sets the manual edit flat for this expense entry if its EntryTypeId is for Private withdrawal.
        /// </summary>
        public int? TaxManualEdited { get; set; }

        /// <summary>
        /// Gets or sets the prq id the expense entry is tied to.
        /// </summary>
        public int? ReqId { get; set; }

        /// <summary>
        /// Links the entry to an import detail row when it was created by an import; null for
        /// entries entered directly.
        /// </summary>
        public int? ExpenseEntryImportDtlId { get; set; }

        /// <summary>
        /// Gets or sets the voucher number for the private withdrawal journal entry that was posted for this expense.
        /// </summary>
        public string PrivateWithdrawallVoucherNumber { get; set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertExpenseEntryRequest"/> class.
        /// This is the default constructor for InsertExpenseEntryRequest.
        /// </summary>
        public InsertExpenseEntryRequest()
        {
        }

        /// <summary>
        /// Gets or sets the company id (if any) the expense entry is tied to.
        /// </summary>
        [Alias("CompId")]//To Map with Expense Entry table's CompId column
        public int? CompanyId { get; set; }


        /// <summary>
        /// Keeps a stored receipt's id next to the ReceiptFile path; both are optional and nothing
        /// here keeps them consistent.
        /// </summary>
        public int? ReciptFileId { get; set; }

        /// <summary>
        /// Amount and currency as printed on the receipt, kept apart from CurrencyAmount and
        /// CurrencyID, which may be in a different currency.
        /// </summary>
        public decimal? OriginReceiptAmount { get; set; }

        public int? OriginReceiptCurrencyId { get; set; }

        #endregion Constructor
    }
}
