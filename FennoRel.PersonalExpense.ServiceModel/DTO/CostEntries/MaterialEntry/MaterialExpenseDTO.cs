/*
 * Serves both as the ServiceStack request body for the materialentry route and as the OrmLite row
 * of JobMatExp, so a posted material expense carries the same fields that are stored. Alias
 * attributes map readable names onto columns such as MatID, RessID and JournNo. Properties without
 * an alias use their own names as column names.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MaterialEntry
{
    /// <summary>
    /// On the route below, the two verbs are joined into the list "PUT,POST", so the same path
    /// accepts both.
    /// </summary>
    [Alias("JobMatExp")]
    [Route("/personalexpense/materialentry", HttpMethods.Put + "," + HttpMethods.Post)]
    public class MaterialExpenseDTO
    {
        /// <summary>
        /// AutoIncrement marks Id as a database-generated identity, so a new row gets its key from
        /// the database.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        public int? JobId{ get; set; }
        [Alias("MatID")]
        public int? MaterialId { get; set; }
        [Alias("MatDescription")]
        public string MaterialDescription { get; set; }
        [Alias("MatDate")]
        public DateTime? MaterialDate { get; set; }
        [Alias("RessID")]
        public int? ResourceId { get; set; }
        public int? AID { get; set; }
        [Alias("Qty")]
        public decimal? Quantity { get; set; }
        /// <summary>
        /// Cost and Sale each have a CurrencyAmount and CurrencyId partner field.
        /// </summary>
        public decimal? Cost { get; set; }
        public decimal? CostCurrencyAmount { get; set; }
        public int? CostCurrencyId { get; set; }
        public decimal?  Sale { get; set; }
        public decimal? SaleCurrencyAmount { get; set; }
        public int? SaleCurrencyId { get; set; }
        public int ApprovalStatus { get; set; }
        public int? PricelistID { get; set; }
        public decimal? ICSale { get; set; }
        [Alias("MatSuppText")]
        public string MaterialSupplementaryText { get; set; }
        [Alias("MatRegID")]
        public int? MaterialRegistrationID { get; set; }
        public int? TaskId { get; set; }
        /// <summary>
        /// JournalNumber, PostDate, ICJournNo and RegDate are not nullable. A request that omits
        /// them carries 0 or DateTime.MinValue instead of null.
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }
        public DateTime PostDate { get; set; }
        public int ICJournNo { get; set; }
        public DateTime RegDate { get; set; }
        public bool RegClosed { get; set; }
        public int? PartInvoiceRefInvId { get; set; }
        public string RefKey { get; set; }
        public int? PrintLogLinkID { get; set; }
        public int? JobReimbursementLinkID { get; set; }
        public int? JobDriveRegLinkID { get; set; }
        public int? OldLinkID { get; set; }
        public int? UpdateId { get; set; }
        public int? UpdateResId { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? UpdateType { get; set; }
        public int? RejectResourceId { get; set; }
        public string RejectComment { get; set; }
        public DateTime? RejectDate { get; set; }
        public decimal? MovedQty { get; set; }

    }
}
