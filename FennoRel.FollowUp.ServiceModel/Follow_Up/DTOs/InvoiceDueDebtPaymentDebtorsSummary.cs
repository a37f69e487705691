/*
 * Maps InvoiceDuePaymentDebtorSummary rows through OrmLite, one summary per debtor account, with
 * contact details, company, amount due, balances, invoice and interest note counts and age.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias(@"InvoiceDuePaymentDebtorSummary")]
    public class InvoiceDueDebtPaymentDebtorsSummary
    {
        /// <summary>
        /// ArpAccId is the key and is marked as generated by the database.
        /// </summary>
        [Alias("ArpAccId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("ArpAccText")]
        public string AccountText { get; set; }

        public string ContactTelephone { get; set; }

        public string ContactEmail { get; set; }
      
        public string Contact { get; set; }

        [Alias("CompInitial")]
        public string CompanyInitials { get; set; }

        /// <summary>
        /// All amounts here are non-nullable decimals, and Debt reads the DueAmt column.
        /// </summary>
        [Alias("DueAmt")]
        public decimal Debt { get; set; }

        [Alias("[BalanceInvoiceAmt]")]
        public decimal InvoiceBalance { get; set; }

        [Alias("[BalanceOtherAmt]")]
        public decimal InvoiceOtherBalance { get; set; }
       
        [Alias("[BalanceTotalAmt]")]
        public decimal InvoiceTotalBalance { get; set; }

        /// <summary>
        /// InvoiceCount and InterestNoteCount read the NumberOfInvoices and NumberOfInterestNotes
        /// columns as non-nullable ints.
        /// </summary>
        [Alias("NumberOfInvoices")]
        public int InvoiceCount { get; set; }

        [Alias("NumberOfInterestNotes")]
        public int InterestNoteCount { get; set; }

        public int Age { get; set; }
    }
}
