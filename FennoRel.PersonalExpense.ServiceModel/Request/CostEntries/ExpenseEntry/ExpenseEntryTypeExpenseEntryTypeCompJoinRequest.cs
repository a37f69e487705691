/*
 * Lists expense entry types for a company through GET on a fixed path. CompanyId is an optional
 * query parameter and stays null when it is not sent.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Api("List of expense entry types for the given company")]
    [Route("/personalexpense/ExpenseEntry/types", "GET")]
    public class ExpenseEntryTypeExpenseEntryTypeCompJoinRequest : IReturn<ExpenseEntryTypeExpenseEntryTypeCompJoinDTO>
    {
        [ApiMember(Name = "CompanyId", Description = "Company Id", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
