/*
 * Describes one journal-entry row for a general ledger grid, mapped with ServiceStack OrmLite
 * attributes. The class alias names the source table or view. Each property alias names the column
 * the property reads when the two names differ, and properties without an alias map to a column of
 * the same name. The class holds no logic. Nullable<> types mark columns that may carry no value;
 * plain Int32 and Decimal fields cannot hold null, while String fields can.
 */
using System;
using FennoRel.FollowUp.ServiceModel.Requests;
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.DTOs.Visualization
{
    /// <summary>
    /// OrmLite uses this alias instead of the class name as the table or view name, so renaming the
    /// class leaves the mapping unchanged.
    /// </summary>
    [Alias("FinJournalEntryView")]
    public class FollowupGeneralLedgerGridVisualization
    {
        /// <summary>
        /// The key is declared Nullable&lt;Int32&gt;, so a row whose JournEntryId is empty still
        /// maps, and Id is then null.
        /// </summary>
        [PrimaryKey,Alias("JournEntryId")]
        public Nullable<Int32> Id { get; set; }
        [Alias("JournNo")]
        public Int32 JournalNumber { get; set; }
        [Alias("CompId")]
        public Int32 CompanyId { get; set; }
        public Nullable<DateTime> PostDate { get; set; }
        [Alias("VouchNo")]
        public String VoucherNumber { get; set; }
        [Alias("VouchDate")]
        public Nullable<DateTime> VoucherDate { get; set; }
        public String VoucherFileName { get; set; }
        [Alias("AccNo")]
        public String AccountNumber { get; set; }
        [Alias("AccDescr")]
        public String AccountDescription { get; set; }
        [Alias("IsoCode")]
        public String CurrencyCode { get; set; }
        /// <summary>
        /// The Curr-suffixed amounts sit next to CurrencyCode and CurrencyRate, while Amount and
        /// VatAmt further down map without that suffix; keep each property paired with its own
        /// column alias.
        /// </summary>
        [Alias("AmountCurr")]
        public Decimal CurrencyAmount { get; set; }
        [Alias("VatAmtCurr")]
        public Decimal CurrencyVATAmount { get; set; }
        [Alias("OffAccNo")]
        public String OffsetAccountNUmber { get; set; }
        [Alias("OffAccDescr")]
        public String OffsetAccountDescription { get; set; }
        public Decimal CurrencyRate { get; set; }
        public Decimal Amount { get; set; }
        [Alias("VatAmt")]
        public Decimal VATAmount { get; set; }
        [Alias("ActVatCd")]
        public String ActivityVATCode { get; set; }
        [Alias("ArpVatCd")]
        public String VATCode { get; set; }
        [Alias("ArpTransType")]
        public String TransactionType { get; set; }
        [Alias("TaxCode")]
        public String SalesTaxCode { get; set; }
        [Alias("InvoiceNo")]
        public String InvoiceNumber { get; set; }
        public Nullable<DateTime> DueDate { get; set; }
        /// <summary>
        /// Dim1 to Dim10 need no alias because each property name already matches its column; null
        /// means the row has no value for that dimension.
        /// </summary>
        public Nullable<Int32> Dim1 { get; set; }
        public Nullable<Int32> Dim2 { get; set; }
        public Nullable<Int32> Dim3 { get; set; }
        public Nullable<Int32> Dim4 { get; set; }
        public Nullable<Int32> Dim5 { get; set; }
        public Nullable<Int32> Dim6 { get; set; }
        public Nullable<Int32> Dim7 { get; set; }
        public Nullable<Int32> Dim8 { get; set; }
        public Nullable<Int32> Dim9 { get; set; }
        public Nullable<Int32> Dim10 { get; set; }
        /// <summary>
        /// JobId carries its own PrimaryKey attribute and, unlike the ids that follow, is a
        /// non-nullable Int32.
        /// </summary>
        [PrimaryKey]
        [Alias("JobID")]
        public Int32 JobId { get; set; }
        /// <summary>
        /// From here on the nullable ids tie the entry to organisational, customer and employee
        /// attributes; where an alias is present, it gives the abbreviated column name.
        /// </summary>
        public Nullable<Int32> DivisionId { get; set; }
        [Alias("DepId")]
        public Nullable<Int32> DepartmentId { get; set; }
        public Nullable<Int32> ProductId { get; set; }
        public Nullable<Int32> CustId { get; set; }
        public Nullable<Int32> ProjectId { get; set; }
        public Nullable<Int32> JobTypeId { get; set; }
        public Nullable<Int32> PlatformId { get; set; }
        [Alias("EmpDepId")]
        public Nullable<Int32> EmployeeDepartmentId { get; set; }
        [Alias("JobRespEmpId")]
        public Nullable<Int32> JobResponsibleEmployeeId { get; set; }
        public Nullable<Int32> TeamId { get; set; }
        [Alias("EmpId")]
        public Nullable<Int32> EmployeeId { get; set; }
        public Nullable<Int32> CountryId { get; set; }
        public Nullable<Int32> RegionId { get; set; }
        public Nullable<Int32> QualityLevelId { get; set; }
        [Alias("CustSegmentId")]
        public Nullable<Int32> CustomerSegmentId { get; set; }
        [Alias("CustGroupID")]
        public Nullable<Int32> CustomerGroupId { get; set; }
        [Alias("SalesManagerEmpId")]
        public Nullable<Int32> SalesManagerEmployeeId { get; set; }
        [Alias("ProductionManagerEmpId")]
        public Nullable<Int32> ProductionManagerEmployeeId { get; set; }
        [Alias("CustomerResponsibleEmpId")]
        public Nullable<Int32> CustomerResponsibleEmployeeId { get; set; }
        public Nullable<Int32> ProfitCenterId { get; set; }
        public Nullable<Int32> PracticeAreaId { get; set; }
        public Nullable<Int32> ConsultingCenterId { get; set; }
        public Nullable<Int32> TechnologyId { get; set; }
    }
}
