/*
 * Maps GetJobRequisitionForApproval rows through OrmLite: purchase requisitions awaiting approval
 * with resource, customer, job, responsible person, vendor, currency, cost and sale.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias(@"[GetJobRequisitionForApproval]")]
    public class GetPurchaseOrdersForApprovalDTO
    {
        /// <summary>
        /// ReqId is the key and is marked AutoIncrement, so inserts leave it to the database.
        /// </summary>
        [Alias("ReqId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("ResourceID")]
        public int ResourceId { get; set; }

        [Alias("Initials")]
        public string ResourceInitials { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        /// <summary>
        /// JobId is nullable, so a NULL job column maps to null.
        /// </summary>
        public int? JobId { get; set; }

        public string JobName { get; set; }

        [Alias("ReqResponsibleName")]
        public string ResponsibleName { get; set; }

        [Alias("ReqResponsibleId")]
        public int ResponsibleId { get; set; }

        [Alias("ApproverResourceList")]
        public string ApproversString { get; set; }

        public string VendorName { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// Cost and Sale read ReqCost and ReqSale and are nullable, so NULL arrives as null rather
        /// than zero.
        /// </summary>
        [Alias("ReqCost")]
        public decimal? Cost { get; set; }

        [Alias("ReqSale")]
        public decimal? Sale { get; set; }

        [Alias("ApproverResourceList")]
        public string ApproversList { get; set; }

        public string OrderInfo { get; set; }
    }
}
