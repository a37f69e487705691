/*
 * Describes one subsistence allowance record for a job. The same class is the ServiceStack request
 * body for POST /personalexpense/subsistenceallowance and the OrmLite row model for the
 * JobSubsistenceAllowance table. The [Alias] attributes let property names differ from column
 * names, and typed OrmLite queries written against the properties are translated to the aliased
 * columns.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.SubsistenceAllowanceEntry
{
    [Alias("JobSubsistenceAllowance")]
    [Route("/personalexpense/subsistenceallowance", "POST")]
    public class JobSubsistenceAllowance
    {
        /// <summary>
        /// The database generates this key, stored in column JobSubsistenceAllowanceId. OrmLite
        /// leaves auto-increment fields out of inserts, so an Id sent by a client is not stored.
        /// </summary>
        [AutoIncrement]
        [Alias("JobSubsistenceAllowanceId")]
        [PrimaryKey]
        public int Id { get; set; }
        public int? SubsistenceId { get; set; }
        /// <summary>
        /// Maps to the EmployeeId column.
        /// </summary>
        [Alias("EmployeeId")]
        public int? ResourceId { get; set; }
        public int? JobId { get; set; }
        [Alias("CompId")]
        public int? CompanyId { get; set; }
        public int? CurrencId { get; set; }
        public int? CalculatorUnit { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public decimal? Units { get; set; }
        public decimal? UnitRate { get; set; }
        public decimal? NetAmount { get; set; }
        public string Comment { get; set; }
        public int? CreditorId { get; set; }
        /// <summary>
        /// Non-nullable, so a body that omits it binds as 0; JournalNumber below behaves the same
        /// way.
        /// </summary>
        public int ApprovalStatus { get; set; }
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }
        public DateTime? PostDate { get; set; }
        public int JournalNumber { get; set; }
        public int? UpdateResouceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? RejectResourceId { get; set; }
        public string RejectComment { get; set; }
        public DateTime? RejectDate { get; set; }
        public decimal? Cost { get; set; }
        public decimal? CostCurrencyAmount { get; set; }
        public int? CostCurrencyId { get; set; }
        public decimal? Sale { get; set; }
        public decimal? SaleCurrencyAmount { get; set; }
        public int? SaleCurrencyId { get; set; }
    }
}
