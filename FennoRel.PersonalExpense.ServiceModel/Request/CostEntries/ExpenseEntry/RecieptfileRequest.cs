/*
 * Fetches one receipt file. Id sits in a wildcard segment, so the path also matches without it.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/recieptfile/{Id*}")]
    public class RecieptfileRequest : IReturn<ReciptFileDTO>
    {
        public int Id { get; set; }
    }
}
