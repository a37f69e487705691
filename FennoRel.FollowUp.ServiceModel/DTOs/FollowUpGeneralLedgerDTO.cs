/*
 * Maps rows of the GetFinJournalForApproval source to objects through ServiceStack OrmLite, one
 * row per financial journal awaiting approval, with its company, amounts, creator and approvers.
 * Each Alias names the column a property reads, and a property without one reads a column of its
 * own name.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.DTOs
{
    [Alias(@"GetFinJournalForApproval")]
    public class FollowUpGeneralLedgerDTO
    {
        /// <summary>
        /// AutoIncrement means OrmLite leaves Id out of inserted columns and the database supplies
        /// the value.
        /// </summary>
        [Alias("RecordId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("CompId")]
        public int CompanyId { get; set; }

        [Alias("CompName")]
        public string CompanyName { get; set; }

        [Alias("JournName")]
        public string JournalName { get; set; }

        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        public string CurrencyCode { get; set; }

        public decimal DebitAmount { get; set; }

        public decimal CreditAmount { get; set; }

        public DateTime CreatedDate { get; set; }

        [Alias("CreatedByResource")]
        public string ResourceName { get; set; }

        [Alias("Initials")]
        public string ResourceInitials { get; set; }

        [Alias("EmpId")]
        public int ResourceId { get; set; }

        [Alias("ApproverResourceList")]
        public string ApproversList { get; set; }
    }
}
