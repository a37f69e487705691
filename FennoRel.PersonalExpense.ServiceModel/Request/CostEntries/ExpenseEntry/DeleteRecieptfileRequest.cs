/*
 * Routes DELETE of a receipt file by id, where the wildcard EmployeeId segment may be omitted. The
 * Api note says the login session normally supplies it.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/recieptfile/{id}/{EmployeeId*}", "DELETE")]
    [Api("EmployeeId is taken from the login session and should not be used under normal circumstances")]
    public class DeleteRecieptfileRequest:IReturn<int>
    {
        public int Id { get; set; }
        public int? EmployeeId { get; set; }
    }
}
