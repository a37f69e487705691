/*
 * Addresses an expense entry file by company and Id. GET or POST use the full path and GET uses
 * the Thumb path. DELETE uses the bare path, so both ids come from the query string or body.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Api("CHANGE THIS TO FILE AND NOT EXPENSEENTRYFILE")]
    [Route("/files/ExpenseEntry/ExpenseEntryFile/{CompanyId}/{Id}", "GET,POST")]
    [Route("/files/ExpenseEntry/ExpenseEntryFile", "DELETE")]
    [Route("/files/ExpenseEntry/ExpenseEntryFile/Thumb/{CompanyId}/{Id}", "GET")]
    public class ExpenseEntryFileRequest
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
    }
}
