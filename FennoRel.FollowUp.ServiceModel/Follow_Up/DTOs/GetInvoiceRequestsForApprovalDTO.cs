/*
 * Maps GetJobInvoiceForApproval rows through OrmLite: invoices awaiting approval with company,
 * responsible resource, customer, job, date, headline, type, amounts, approver role and approver
 * list.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias("GetJobInvoiceForApproval")]
    public class GetInvoiceRequestsForApprovalDTO
    {
        /// <summary>
        /// InvoiceId is the key without AutoIncrement, so an inserted object supplies its own Id.
        /// </summary>
        [PrimaryKey]
        [Alias("InvoiceId")]
        public int Id { get; set; }

        [Alias("CompName")]
        public string CompanyName { get; set; }

        [Alias("InvoiceResponsible")]
        public string ResourceName { get; set; }

        [Alias("EmpId")]
        public int ResourceId { get; set; }

        [Alias("Initials")]
        public string ResourceInitials { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("JobID")]
        public int JobId { get; set; }

        public string JobText { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public string Headline { get; set; }

        public string InvoiceType { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// The three amounts are nullable, so a NULL AmtNet, AmtVat or AmtTot maps to null rather
        /// than zero; NetVAT reads AmtVat, and NetTotal reads AmtTot.
        /// </summary>
        [Alias("AmtNet")]
        public decimal? NetAmount { get; set; }
        
        [Alias("AmtVat")]
        public decimal? NetVAT { get; set; }

        [Alias("AmtTot")]
        public decimal? NetTotal { get; set; }

        [Alias("RoleDescr")]
        public string RoleDescription { get; set; }

        [Alias("ApproverResourceList")]
        public string ApproversList { get; set; }
    }
}
