using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    /// <summary>
    /// PUT with no id in the path, so every value, including Id, comes from the body.
    /// </summary>
    [Route("/personalexpense/expenseentry", "PUT")]
    public class UpdateExpenseEntryRequest
    {
        //INT Id (autoincrement, Not Null = False)
        [AutoIncrement]
        [Alias("RecID")]
        [Ignore]
        public int Id { get; set; }
        //INT EmployeeID(Not Null = True) 
        public int? EmployeeID { get; set; }
        //INT ExpenseEntryTypeId(Not Null = True) 
        public int? ExpenseEntryTypeId { get; set; }
        //INT JobID(Not Null = True) 
        public int? JobID { get; set; }
        //NVARCHAR30 JobName(Not Null = False) 
        public string JobName { get; set; }
        // DATETIME VoucherDate (Not Null = False)
        public DateTime? VoucherDate { get; set; }
        //nvarchar30 VoucherNumber (Not Null = False)
        public string VoucherNumber { get; set; }
        //int VoucherCompanyId
        public int? VoucherCompanyId { get; set; }
        //nvarchar250 Description (Not Null = False)
        public string Description { get; set; }
        //INT CurrencyID (Not Null = True)
        public int? CurrencyID { get; set; }
//DECIMAL CurrencyAmount (Not Null = True)
        public decimal? CurrencyAmount { get; set; }
        //nvarchar1000 ErrorDescription (Not Null = False)
        public string ErrorDescription { get; set; }
        //INT CreditorID (Not Null = False)
        public int? CreditorID { get; set; }
        //bool IsApproved
        public bool IsApproved { get; set; }
        //INT ActivityID (Not Null = False)
        public int? ActivityID { get; set; }
        //NVARCHAR30 RefKey (Not Null = False) 
        public string RefKey { get; set; }
        //int StateId
        public int? StateId { get; set; }
        //int CountyId
        public int? CountyId { get; set; }
        //int TaxCodeId
        public int? TaxCodeId { get; set; }
        //int ApprovalRejectResourceId 
        public int? ApprovalRejectResourceId { get; set; }
        //nvarchar(1000) ApprovalRejectComment
        public string ApprovalRejectComment { get; set; }
        //datetime2 ApprovalRejectDate
        public DateTime? ApprovalRejectDate { get; set; }
        //int ApprovalStatus
        public int ApprovalStatus { get; set; }
        //nvarchar(200) ReceiptFile
        public string ReceiptFile { get; set; }
        //int LocationId
        public int? LocationId { get; set; }
        //int TaxManualEdited
        public int? TaxManualEdited { get; set; }
        //int ReqId 
        public int? ReqId { get; set; }
        //int ExpenseEntryImportDtlId
        public int? ExpenseEntryImportDtlId { get; set; }
        //nvarchar(200) PrivateWithdrawallVoucherNumber
        public string PrivateWithdrawallVoucherNumber { get; set; }
        //int CompId
        [Alias("CompId")]//OLD DB
        public int? CompanyId { get; set; }
        //int ReciptFileId
        public int? ReciptFileId { get; set; }
        //decimal(19,6) OriginReceiptAmount
        public decimal? OriginReceiptAmount { get; set; }
        //int OriginReceiptCurrencyId
        public int? OriginReceiptCurrencyId { get; set; }
    }
}
