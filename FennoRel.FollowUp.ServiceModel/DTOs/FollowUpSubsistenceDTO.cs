/*
 * Reads one row per subsistence allowance awaiting approval from GetJobSubsistenceForApproval via
 * OrmLite, carrying the employee, customer, job, period, type, units, and cost and sale totals.
 * Alias attributes bind properties to columns with different names.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.DTOs
{
    [Alias(@"GetJobSubsistenceForApproval")]
    public class FollowUpSubsistenceDTO
    {
        /// <summary>
        /// The key is the JobSubsistenceAllowanceId column, and AutoIncrement tells OrmLite the
        /// database generates it, so inserts omit it.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobSubsistenceAllowanceId")]
        public int Id { get; set; }

        [Alias("EmpId")]
        public int ResourceId { get; set; }

        [Alias("EmployeeName")]
        public string ResourceName { get; set; }

        [Alias("Initials")]
        public string ResourceInitials { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        public string JobText { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public string Comment { get; set; }

        public string SubsistenceType { get; set; }

        /// <summary>
        /// Units is a decimal rather than an int, so fractional values are kept as stored.
        /// </summary>
        public decimal Units { get; set; }

        public string CurrencyCode { get; set; }

        public decimal TotalCost { get; set; }

        public decimal TotalSale { get; set; }

        [Alias("ApproverResourceList")]
        public string ApproversList { get; set; }
    }
}
