/*
 * Maps GetExpenseEntryForApprovalList rows into personal expense entries awaiting approval through
 * OrmLite. Each entry carries employee, approver role, company, customer and job, voucher details,
 * currency amount, receipt, tax code, reject comment, entry type and approver list. Property names
 * differ from column names wherever an Alias is set.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias(@"GetExpenseEntryForApprovalList")]
    public class FollowUpPersonalExpensesDTO
    {
        /// <summary>
        /// The key is the RecID column and is not auto-increment, so an inserted object must carry
        /// its own Id.
        /// </summary>
        [Alias("RecID")]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("EmployeeID")]
        public int EmployeeId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        [Alias("Initials")]
        public string EmployeeInitials { get; set; }

        /// <summary>
        /// ApproverRoleId reads the ApproverRole column as an int, while ApproverRoleText is a
        /// separate column.
        /// </summary>
        [Alias("ApproverRole")]
        public int ApproverRoleId { get; set; }

        public string ApproverRoleText { get; set; }

        [Alias("CompInitial")]
        public string CompanyInitials { get; set; }

        [Alias("CompName")]
        public string CompanyName { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("JobID")]
        public int JobId { get; set; }

        public string JobName { get; set; }

        /// <summary>
        /// VoucherDate is nullable, so a NULL date in the source maps to null.
        /// </summary>
        public DateTime? VoucherDate { get; set; }

        public string Description { get; set; }

        public string CurrencyCode { get; set; }

        public decimal CurrencyAmount { get; set; }

        public string ReceiptFile { get; set; }

        public string ReceiptIcon { get; set; }

        public string ActivityText { get; set; }

        public string TaxCode { get; set; }

        [Alias("ApprovalRejectComment")]
        public string RejectComment { get; set; }

        public int ExpenseEntryTypeId { get; set; }

        public string ExpenseEntryTypeTitle { get; set; }

        [Alias("ApproverResourceList")]
        public string ApproversList { get; set; }
    }
}
