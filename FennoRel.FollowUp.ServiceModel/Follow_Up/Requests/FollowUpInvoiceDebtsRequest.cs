using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using FennoRel.Follow_Up.ServiceModel.DTOs;


namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Invoice due debt follow-up returns a list of invoices, with due dates and associated debtors, belonging to customers,
    ///  where the Resource as specified with ResourceId, is responsible for one of the following four resources (`CustResponsibleEmpId`,`CustSalesRepEmpId`,`DebtorBalanceNotEffectiveApproverDebtInvoiceEntry`,`DebtorBalanceNotEffectiveApproverRemindInvoiceEntry`).
    /// 
    /// If the amount in the field `DebtorBalanceNotEffectiveApproverDebtInvoiceEntry` is grater than 0,
    /// the system will create a _Fin_JournalEntry_ connected to the customer with Offset Account Desc = _Debt Cash_, the Account No = the specified CompanyUnit Cash Account.
    /// 
    /// If the amount in the field `DebtorBalanceNotEffectiveApproverRemindInvoiceEntry` is grater than 0,
    /// the system will create a _Fin_JournalEntry_ connected to the customer with Offset Account Desc = _Remainding fee (invoice)_, the Account No = the specified CompanyUnit Cash Account.
    /// </summary>
    [Route("/FollowUp/invoicedebts", "GET", Summary = "Gets a list of invoices with debts relevant for the given ResourceId")]
    public class FollowUpInvoiceDebtsRequest : IReturn<List<InvoiceDueDebtViewDebtorBalanceList>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "int", Description = "Resource ID", IsRequired = true)]
        public int ResourceId { get; set; }
    }
}
