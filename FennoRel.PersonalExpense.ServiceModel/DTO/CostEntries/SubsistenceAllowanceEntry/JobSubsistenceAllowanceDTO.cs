using ServiceStack.DataAnnotations;
using System;
using System.Linq;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.SubsistenceAllowanceEntry
{
    /// <summary>
    /// Maps to the JobSubsistenceAllowance table; the DTO suffix in the class name is why the alias
    /// is needed.
    /// </summary>
    [Alias("JobSubsistenceAllowance")] //If the class name and the table name is same, then no need to use this Alias.
    public class JobSubsistenceAllowanceDTO
    {
        /// <summary>
        /// Gets or sets the subsistence id associated with this job subsistence.
        /// </summary>       
        [AutoIncrement]
        [PrimaryKey]
        [Alias("JobSubsistenceAllowanceId ")]
        public int Id { get; set; }
        /// <summary>
        /// Distinct from Id: Id is the auto-incremented row key, while this nullable value may be
        /// left unset.
        /// </summary>
        public int? SubsistenceId { get; set; }

        /// <summary>
        /// Gets or sets the employee id associated with this job subsistence.
        /// </summary>
        [Alias("EmployeeId")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Gets or sets the job id associated with this job subsistence.
        /// </summary>
        public int? JobId { get; set; }

        /// <summary>
        /// Gets or sets the company id associated with this job subsistence.
        /// </summary>
        [Alias("CompId")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the currency id associated with this job subsistence.
        /// </summary>
        public int? CurrencId { get; set; }

        /// <summary>
        /// Gets or sets the calculator unit associated with this job subsistence.
        /// </summary>
        public int? CalculatorUnit { get; set; }

        /// <summary>
        /// Gets or sets the from date associated with this job subsistence.
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Gets or sets the to date associated with this job subsistence.
        /// </summary>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Gets or sets the units associated with this job subsistence.
        /// </summary>
        public decimal? Units { get; set; }

        /// <summary>
        /// Gets or sets the rate per unit associated with this job subsistence.
        /// </summary>
        public decimal? UnitRate { get; set; }

        /// <summary>
        /// Gets or sets the net amount (total amount regardless of tax) associated with this job subsistence.
        /// </summary>
        public decimal? NetAmount { get; set; }

        /// <summary>
        /// Gets or sets the comment for this job subistence
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the id of the creditor associated with this job subsistence.
        /// </summary>
        public int? CreditorId { get; set; }

        /// <summary>
        /// Gets or sets the approval status associated with this job subsistence.
        /// </summary>
        public int ApprovalStatus {
            // Non-nullable, so an omitted value reaches storage as 0 rather than null.
            get;
            set;
        }
      
        /// <summary>
        /// Gets or sets the voucher number for journaling this job subsistence. Keep blank for manual journal entries.
        /// </summary>
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Gets or sets the date this job subsistence was posted to a journal.
        /// </summary>
        public DateTime? PostDate { get; set; }

        /// <summary>
        /// Gets or sets the journal number for this job subsistence entry.
        /// </summary>
        public int JournalNumber { get; set; }

        /// <summary>
        /// Together with UpdateDate, records who last changed the entry and when.
        /// </summary>
        public int? UpdateResouceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// RejectResourceId, RejectComment and RejectDate form one group describing a rejection.
        /// </summary>
        public int? RejectResourceId { get; set; }

        public string RejectComment { get; set; }

        public DateTime? RejectDate { get; set; }

        /// <summary>
        /// Cost and Sale are held both as an amount and as a currency amount with its own currency
        /// id, so each side can differ from CurrencId.
        /// </summary>
        public decimal? Cost { get; set; }

        public decimal? CostCurrencyAmount { get; set; }

        public int? CostCurrencyId { get; set; }

        public decimal? Sale { get; set; }

        public decimal? SaleCurrencyAmount { get; set; }

        public int? SaleCurrencyId { get; set; }
    }
}
