/*
 * Maps GetJobPriceForApproval rows through OrmLite: price quotes awaiting approval with customer,
 * job, responsible resource, date, approver role, and sale and profit amounts.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias(@"GetJobPriceForApproval")]
    public class FollowUpPriceQuoteForApprovalDTO
    {
        /// <summary>
        /// RowId, not the PriceId column, is the key and is generated by the database, so the
        /// mapping does not require PriceId to be unique across rows.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int RowId { get; set; }

        [Alias("PriceId")]
        public int Id { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("JobID")]
        public int JobId { get; set; }

        public string JobText { get; set; }

        public string JobQuote { get; set; }

        [Alias("PriceResponsibleId")]
        public int ResourceId { get; set; }

        [Alias("PriceResponsible")]
        public string ResourceName { get; set; }

        [Alias("Initials")]
        public string ResourceInitials { get; set; }

        public DateTime PriceDate { get; set; }

        /// <summary>
        /// ApproverRole is text here, unlike the int ApproverRoleId of the expense rows.
        /// </summary>
        public string ApproverRole { get; set; }

        public string CurrencyCode { get; set; }

        public decimal AmountSale { get; set; }

        public decimal AmountGrossProfit { get; set; }

        public decimal AmountNetProfit { get; set; }

        [Alias("ApproverResourceList")]
        public string ApproversList { get; set; }
    }
}
