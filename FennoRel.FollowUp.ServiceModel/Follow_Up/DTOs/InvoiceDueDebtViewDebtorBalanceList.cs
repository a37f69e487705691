/*
 * Maps rows of viewDebtorBalanceByAge through OrmLite, one per debtor account, with name, SUM1 to
 * SUM5, total, company and latest action.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias("viewDebtorBalanceByAge")]
    public class InvoiceDueDebtViewDebtorBalanceList
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ArpAccId")]
        public int Id { get; set; }

        [Alias("ArpAccName")]
        public string CustomerName { get; set; }

        /// <summary>
        /// The SUM columns are nullable decimals taken as stored; nothing here adds SUM1 to SUM5
        /// into SumTotal.
        /// </summary>
        public decimal? SUM1 { get; set; }

        public decimal? SUM2 { get; set; }

        public decimal? SUM3 { get; set; }

        public decimal? SUM4 { get; set; }

        public decimal? SUM5 { get; set; }

        [Alias("SUMTotal")]
        public decimal? SumTotal { get; set; }

        [Alias("CompId")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// LatestComment and LastActionDate read ActDescr and ActDate, and are null when those
        /// columns are NULL.
        /// </summary>
        [Alias("ActDescr")]
        public string LatestComment { get; set; }

        [Alias("ActDate")]
        public DateTime? LastActionDate { get; set; }
    }
}
