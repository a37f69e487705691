/*
 * Maps one row of the Comp table for ServiceStack OrmLite: each public property reads and writes a
 * column of the same name unless Alias gives another, and Ignore leaves a property out. The class
 * holds no logic. Nullable properties carry null for an empty column. Non-nullable int, decimal
 * and bool properties always hold a value: they start at 0 or false on a new instance, and that
 * value is written if the caller sets nothing.
 */
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.Core.ServiceModel.DTO {
    [Alias("Comp")]
    public class Company {
        /// <summary>
        /// CompID has PrimaryKey but no AutoIncrement, so the database does not assign it: an
        /// insert writes whatever the caller set, and a new instance left unset writes 0.
        /// </summary>
        [PrimaryKey]
        public int CompID { get; set; }

        /// <summary>
        /// Id is computed from CompID and has no setter, so it always equals CompID; Ignore keeps
        /// OrmLite from treating it as a column of its own, so to change the key set CompID.
        /// </summary>
        [Alias("CompID")]
        [Ignore]
        public int Id { get { return CompID; } }

        /// <summary>
        /// In C# the property is Name, but SQL against the table must use CompName; the same split
        /// applies to Initials and CompInitial below.
        /// </summary>
        [Alias("CompName")]
        public string Name { get; set; }

        [Alias("CompInitial")]
        public string Initials { get; set; }
        /// <summary>
        /// ResponsibleEmployeeID is a plain int, so unlike the nullable ID columns further down it
        /// cannot be empty; a company created without one stores 0.
        /// </summary>
        public int ResponsibleEmployeeID { get; set; }
        public string LogoText { get; set; }
        /// <summary>
        /// LogoGraphics is held as a raw byte array mapped to a binary column; null leaves the
        /// column empty, and no image handling happens in this class.
        /// </summary>
        public byte[] LogoGraphics { get; set; }
        public string AddressText { get; set; }
        public string EmailDomain { get; set; }
        public string PublicRegNo { get; set; }
        public string EAN { get; set; }
        public string ExternalReferenceNumber { get; set; }
        public string ExternalReferenceCode { get; set; }
        /// <summary>
        /// From here most ID references are int?, so null means no value is set and stays distinct
        /// from an ID of 0.
        /// </summary>
        public int? DefaultJobActivityID { get; set; }
        public int CurrencyID { get; set; }
        public decimal? ManualCLoseJobMaxExternalCost { get; set; }
        public decimal? ManualCLoseJobMaxInternalCost { get; set; }
        /// <summary>
        /// TimeregAllowEditAfterXDays is a non-nullable int; a new instance holds 0 and writes it
        /// unless set.
        /// </summary>
        public int TimeregAllowEditAfterXDays { get; set; }
        /// <summary>
        /// JobNumberBegin and JobNumberEnd are independent nullable columns; the class keeps no
        /// link between them, so any ordering between them has to be kept by the code that sets
        /// them, and the same holds for InvoiceNumberBegin and InvoiceNumberEnd.
        /// </summary>
        public int? JobNumberBegin { get; set; }
        public int? JobNumberEnd { get; set; }
        /// <summary>
        /// These bool flags, like the others in the class, are non-nullable, so a new instance has
        /// each of them false and writes false unless set.
        /// </summary>
        public bool IsActive { get; set; }
        public bool AllowEditDebtorLabelOnInvoice { get; set; }
        public bool CloseJobOnFinalInvoice { get; set; }
        public bool CloseJobOnCreditNote { get; set; }
        /// <summary>
        /// Both day limits are int?, so null is stored as an empty column and is not the same as 0
        /// days.
        /// </summary>
        public int? InvoiceDateMaxDaysForward { get; set; }
        public int? InvoiceDateMaxDaysBackward { get; set; }
        public int? InvoiceNumberBegin { get; set; }
        public int? InvoiceNumberEnd { get; set; }
        public int? InvoiceReportGraphicsId { get; set; }
        public bool AllowZeroInvoice { get; set; }
        public bool InvoiceAllowEditTimeSale { get; set; }
        public bool InvoiceAllowEditExtExpFactor { get; set; }
        public int? InvoiceTypeCreditPayTermId { get; set; }
        public decimal? InvoiceApprovalMaxCostWriteDown { get; set; }
        public decimal? InvoiceApprovalMaxCostWriteUp { get; set; }
        /// <summary>
        /// The two archive paths are plain strings written as given; no path is checked or
        /// normalised in this class.
        /// </summary>
        public string DebtorInvoiceDraftArchiveUNC { get; set; }
        public string DebtorInvoiceFinalArchiveUNC { get; set; }
        public int? InvoiceCustAccountableApprType { get; set; }
        public int? PurchaseOrderGraphicsId { get; set; }
        public int? AdministrationFeeMaterialID { get; set; }
        public int? AdministrationFeeMaterialType { get; set; }
        public int? CurrencyTableID { get; set; }
        public int? FinanceAccountID { get; set; }
        public int? PayTermId { get; set; }
        public int? ActVatId { get; set; }
        public int? ArpJournalTypeID { get; set; }
        public string FtpHostAddress { get; set; }
        public string FtpHostUserID { get; set; }
        public string FtpHostPW { get; set; }
        public int? WbeJournHdrId { get; set; }
        public bool ModuleProjectIsActive { get; set; }
        public bool ModuleFinanceIsActive { get; set; }
        public int? ICDepId { get; set; }
        public int? CreditorPaymentJournalTypeID { get; set; }
        public int? PayCrNoteMethodId { get; set; }
        public int? DebtorStandardArpVatId { get; set; }
        public int? DebtorStandardPaymodeId { get; set; }        
        /// <summary>
        /// FinanceIntegrationPostSummation is an int? rather than a bool, so it can hold more than
        /// two values as well as null.
        /// </summary>
        public int? FinanceIntegrationPostSummation { get; set; }

        public int? DepartmentId { get; set; }

        public int? FinanceSequenceIDJobClosures { get; set; }
        public int? JournalTypeIDVouchers { get; set; }
        public int? JournalTypeIDTime { get; set; }
        public int? JournalTypeIDMaterials { get; set; }
        public int? JournalTypeIDAdjustments { get; set; }
        public int? JournalTypeIDInvoices { get; set; }
        public int? JournalTypeIDInterCompany { get; set; }
        public int? JournalTypeIDJobClosures { get; set; }
        public int? JournalTypeIDPeriodClosures { get; set; }
        public int? JournalTypeIDBankReconciliation { get; set; }
        public int? JournalTypeIDInterestNotes { get; set; }
        public bool AllowProjectPostingOnManualAccounts { get; set; }
        public int? EquityAccountID { get; set; }
        public int? OperatingAccountID { get; set; }
        public decimal? ReguUpManualNonJobResp { get; set; }
        public decimal? ReguDownManualNonJobResp { get; set; }
        public string AccountNumberMaskFinance { get; set; }
        public string AccountNumberMaskAR { get; set; }
        public string AccountNumberMaskAP { get; set; }
        /// <summary>
        /// The BookJobClosureChk values are int? rather than bool, so each can hold null or any
        /// integer, not only on and off; the Mileage and Expense ones further down take the same
        /// form.
        /// </summary>
        public int? BookJobClosureChkTimereg { get; set; }
        public int? BookJobClosureChkMatreg { get; set; }
        public int? BookJobClosureChkVouch { get; set; }
        public int? QuoteReportGraphicsId { get; set; }
        public bool QuoteAllowChangeTimeSale { get; set; }
        public bool QuoteAllowChangeExtExpFactor { get; set; }
        public decimal? QuoteMaxUpwardsAdjustment { get; set; }
        public decimal? QuoteMaxDownwardsAdjustment { get; set; }
        public decimal? QuoteMaxContributionRatio { get; set; }
        public decimal? QuoteMinContributionRatio { get; set; }
        public string QuoteTitle { get; set; }
        public string QuoteIntroduction { get; set; }
        public string QuoteComment { get; set; }
        public bool QuoteBlockIfDeviation { get; set; }
        public int? QuoteCustAccountableApprType { get; set; }
        public int? PartialInvoicePostingMethod { get; set; }
        public bool AllowInterCompanyTimeEntryDefault { get; set; }

        /// <summary>
        /// Finance Voucher no
        /// </summary>        
        public int? FinanceSequenceIDMoveJobVouchers { get; set; }

        /// <summary>
        /// Finance Voucher no
        /// </summary>
        public int? FinanceSequenceIDDisbursementVouchers { get; set; }

        /// <summary>
        /// Finance Voucher no
        /// </summary>
        public int? FinanceSequenceIDMileageVouchers { get; set; }

        /// <summary>
        /// Finance Voucher no
        /// </summary>
        public int? FinanceSequenceIDSubsistenceAllowanceVouchers { get; set; }
        /// <summary>
        /// Finance Voucher no
        /// </summary>
        public int? FinanceSequenceIDVouchers { get; set; }
        public int? FinanceSequenceIDInterestNotes { get; set; }
        public DateTime? FlexStartDate { get; set; }
        public int? FinanceSequenceIDInterCompanyVouchers { get; set; }
        public int? ActivityVATIDFinance { get; set; }
        public int? InterimAccountIdCreditor { get; set; }
        public int? InterimAccountIdDebtor { get; set; }
        public bool InterCompanySettlementEnableDefault { get; set; }

        /// <summary>
        /// Common employee company copy settings from this company to new companies
        /// </summary>
        public int? CreateNewCopySettingsEmployeeId { get; set; }
        /// <summary>
        /// Common customer company copy settings from this company to new companies
        /// </summary>
        public int? CreateNewCopySettingsCustomerId { get; set; }
        /// <summary>
        /// Common debtor company  copy settings from this company to new companies
        /// </summary>
        public int? CreateNewCopySettingsDebtorId { get; set; }
        /// <summary>
        /// Common creditor company copy settings from this company to new companies
        /// </summary>
        public int? CreateNewCopySettingsCreditorId { get; set; }

        //VENDOR INVOICE USABILITY
        public int? VendInvQuickRegAccId1 { get; set; }
        public int? VendInvQuickRegAccId2 { get; set; }
        public string VouchRegFolderPath { get; set; }
        public int? VoucherFileArchivePathStorageProviderId { get; set; }
        public string VoucherFileArchivePath { get; set; }
        public string VoucherFileArchiveUNC { get; set; }
        public bool VouchToolEnabled { get; set; }
        public string VouchToolFolderPath { get; set; }
        public bool VouchToolSplitFiles { get; set; }
        public string VouchErrorMail { get; set; }
        public int? VouchMailServerType { get; set; }
        public string VouchMailServerName { get; set; }
        public string VouchMailAccount { get; set; }
        public string VouchMailPassword { get; set; }
        /// <summary>
        /// The properties ending in 2 form a second set next to VouchToolFolderPath and the Vouch
        /// mail settings above; each is its own column, so the two sets are read and written
        /// independently.
        /// </summary>
        public string VouchToolFolderPath2 { get; set; }
        public int? VouchMailServerType2 { get; set; }
        public string VouchMailServerName2 { get; set; }
        public string VouchMailAccount2 { get; set; }
        public string VouchMailPassword2 { get; set; }

        //SYSTEM UPDATE
        public int? UpdateResId { get; set; }
        /// <summary>
        /// UpdateDate is DateTime?, so a row never updated can keep it null; UpdateResId and
        /// UpdateType beside it are nullable too.
        /// </summary>
        public DateTime? UpdateDate { get; set; }
        public int? UpdateType { get; set; }
        public int? JobPriceDefaultReportLayoutId { get; set; }
        public int? JobRequisitionDefaultReportLayoutId { get; set; }

        // Mileage Settings
        public decimal? MileageCost { get; set; }
        /// <summary>
        /// MileageSale, like MileageCost above it, is decimal?, so either may be null while the
        /// other is set.
        /// </summary>
        public decimal? MileageSale { get; set; }
        public int? MileageActivityId { get; set; }
        public string MileageDescription { get; set; }
        public string MileageDistanceUnit { get; set; }
        public int? MileageExpenditureAccountID { get; set; }
        public int? MileageEqualisationAccountID { get; set; }

        /// <summary>
        /// WeekendType and WeekStart are non-nullable, so every company row has a value, 0 if never
        /// set, while EmployeeDTO.WeekStart is int? and can be empty.
        /// </summary>
        public int WeekendType { get; set; }
        public int WeekStart { get; set; }

        public  int? DefaultJobFolderId { get; set; }

        public string InvoiceNumberPrefix { get; set; }
        public string InvoiceNumberSuffix { get; set; }
        /// <summary>
        /// PostInvoicesOnSalesDate is bool?, so it has three states, true, false and null, unlike
        /// the plain bool flags, which are false when unset.
        /// </summary>
        public bool? PostInvoicesOnSalesDate { get; set; }
        public int? InvoiceNumberMinimumDigits { get; set; }
        public int? InvoiceNumberResetInterval { get; set; }
        public int? CompanyType { get; set; }
        public int? SalesTaxMethodID { get; set; }
        public string ExpenseEntryReceiptFilePath { get; set; }
        public int? EmployeeCreditorTemplateArpAccId { get; set; }
        public int? DebtorIntrestAccId { get; set; }
        public int? CountryId { get; set; }
        public int? PurchaseOrderArpAccId { get; set; }
        public string AccountNumberMaskEmployeeCreditor { get; set; }
        /// <summary>
        /// The underscore in DefaultOutOfState_StateId and DefaultOutOfState_TaxId is part of the
        /// column name OrmLite uses, since no Alias renames them.
        /// </summary>
        public int? DefaultOutOfState_StateId { get; set; }
        public int? DefaultOutOfState_TaxId { get; set; }
        public int? BookJobClosureChkMileage { get; set; }
        public int? BookJobClosureChkExpense { get; set; }
        public string VoucherHotFolderFilePath { get; set; }
        public int? InvoiceNumberStart { get; set; }
        /// <summary>
        /// HolidayCalendarId is a plain int, unlike most ID columns here, so it cannot be null and
        /// a new instance writes 0.
        /// </summary>
        public int HolidayCalendarId { get; set; }
        public int? AccountingOperationsResponsibleId { get; set; }
        public int? InterimAccountIdPrivateWithdrawals { get; set; }
        /// <summary>
        /// WorkDayAverageMethod is non-nullable, so a new instance writes 0 unless set.
        /// </summary>
        public int WorkDayAverageMethod { get; set; }
        public int? UnrealizedCurrencyGainsAccId { get; set; }
        public int? UnrealizedCurrencyLossesAccId { get; set; }
        public int? JournalTypeIDCurrencyRevaluations { get; set; }
        public int? FinanceSequenceIDCurrencyRevaluations { get; set; }
        public int? CurrencyRevaluationBalanceAccIdDebit { get; set; }
        public int? CurrencyRevaluationBalanceAccIdCredit { get; set; }
        public int? SalesInvoiceAccrualBalanceAccId { get; set; }
        public int? SalesInvoiceAccrualOperationAccId {get;set; }
    }
}
