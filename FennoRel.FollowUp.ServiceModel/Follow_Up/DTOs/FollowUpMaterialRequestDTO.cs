/*
 * Maps GetJobMatExpForApproval rows, one per job material expense awaiting approval, via OrmLite:
 * who entered it, customer and job, date, material and activity text, unit prices, quantity and
 * totals.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias(@"GetJobMatExpForApproval")]
    public class FollowUpMaterialRequestDTO
    {
        /// <summary>
        /// The key column is JobMatExpId, and without AutoIncrement OrmLite inserts the Id given on
        /// the object.
        /// </summary>
        [Alias("JobMatExpId")]
        [PrimaryKey]
        public int Id { get; set; }

        public int ResourceId { get; set; }

        [Alias("EmpName")]
        public string ResourceName { get; set; }

        public string Initials { get; set; }

        public string CustName { get; set; }

        public int JobID { get; set; }

        public string JobText { get; set; }

        [Alias("MatDate")]
        public DateTime? Date { get; set; }

        public string MaterialText { get; set; }

        public string ActivityText { get; set; }

        public decimal UnitSale { get; set; }

        public decimal UnitCost { get; set; }

        [Alias("Qty")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// CostTotal and SaleTotal are read as stored; nothing here computes them from UnitCost,
        /// UnitSale and Quantity.
        /// </summary>
        public decimal CostTotal { get; set; }

        public decimal SaleTotal { get; set; }

        [Alias("ApproverResourceList")]
        public string Approvers { get; set; }
    }
}
