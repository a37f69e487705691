/*
 * Addresses a receipt file by company and Id, with POST or GET on the full path and GET on the
 * Thumb path. DELETE uses the bare path, where both ids come from the query string or body.
 * Replies are typed as string.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/files/ExpenseEntry/recieptfile/{CompanyId}/{Id}", "POST,GET")]
    [Route("/files/ExpenseEntry/recieptfile", "DELETE")]
    [Route("/files/ExpenseEntry/recieptfile/Thumb/{CompanyId}/{Id}", "GET")]
    public class ReceiptFileRequest : IReturn<string>
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
    }
}
