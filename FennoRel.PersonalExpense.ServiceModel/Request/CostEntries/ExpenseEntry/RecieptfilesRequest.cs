/*
 * Lists receipt files through GET. The wildcard EmployeeId segment may be left out, and the
 * property then stays null.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/recieptfiles/{EmployeeId*}", "GET")]
    public class RecieptfilesRequest : IReturn<List<ReciptFileDTO>>
    {
        public int? EmployeeId { get; set; }
    }
}
