/*
 * Request DTO returning a ReciptFileDTO. Its route lists no verbs and binds Id from a trailing
 * wildcard segment.
 */
using ServiceStack;
using System.Web;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;
namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/recieptfile/{Id*}")]
    public class RecieptfileRequest : IReturn<ReciptFileDTO>
    {
        public int Id { get; set; }
    }
}
