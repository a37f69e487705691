/*
 * Request DTO for a DELETE on a receipt file. Id comes from the path, and EmployeeId from the
 * trailing wildcard segment.
 */
using System.Linq;
using System.Web;
using ServiceStack;
namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
    [Api("EmployeeId is taken from the login session and should not be used under normal circumstances")]
    [Route("/personalexpense/ExpenseEntry/recieptfile/{id}/{EmployeeId*}", "DELETE")]
    public class DeleteRecieptfileRequest : IReturn<int>
    {
        public int Id { get; set; }
        public int? EmployeeId { get; set; }
    }
}
