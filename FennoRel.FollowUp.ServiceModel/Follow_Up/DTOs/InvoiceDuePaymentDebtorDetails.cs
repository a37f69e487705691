/*
 * Maps InvoiceDuePaymentDebtorDetails rows through OrmLite, one per invoice entry, with debtor and
 * delivery debtor contacts, remaining amount, voucher, due date and days, job, responsible
 * resources, customer and age.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias(@"InvoiceDuePaymentDebtorDetails")]
    public class InvoiceDuePaymentDebtorDetails
    {
        [Alias("InvoiceId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("ArpTransId")]
        [PrimaryKey]
        [AutoIncrement]
        public int TransactionId { get; set; }

        /// <summary>
        /// The debtor account, the same ArpAccId column that keys the debtor summary and balance views.
        /// </summary>
        [Alias("ArpAccId")]
        public int AccountId { get; set; }

        public string Debtor { get; set; }

        public string DebtorContact { get; set; }

        /// <summary>
        /// RemainingAmount and DueDays are nullable, so a NULL RemAmt or DueDays maps to null,
        /// while DueDate is a plain DateTime.
        /// </summary>
        [Alias("RemAmt")]
        public decimal? RemainingAmount { get; set; }

        [Alias("VoucherNo")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// DateTime is written with its System namespace because this file has no using System
        /// directive.
        /// </summary>
        public System.DateTime DueDate { get; set; }

        public int? DueDays { get; set; }

        [Alias("JobID")]
        [PrimaryKey]
        [AutoIncrement]
        public int JobId { get; set; }

        public string JobName { get; set; }

        public string InvoiceNumber { get; set; }

        public string DeliveryDebtor { get; set; }

        public string DeliveryDebtorContact { get; set; }

        public string DeliveryDebtorTelephone { get; set; }

        public string DeliveryDebtorEmail { get; set; }

        /// <summary>
        /// The three responsible ids are non-nullable ints, and only the invoice responsible person
        /// also comes with a name here.
        /// </summary>
        public int JobResponsibleId { get; set; }

        public int InvoiceResponsibleId { get; set; }

        public string InvoiceResponsibleName { get; set; }

        /// <summary>
        /// Age is read as stored; nothing here computes it from DueDate.
        /// </summary>
        public int Age { get; set; }

        public int AccountingOperationsResponsibleId { get; set; }
        
        [Alias("CustName")]
        public string CustomerName { get; set; }
    }
}
