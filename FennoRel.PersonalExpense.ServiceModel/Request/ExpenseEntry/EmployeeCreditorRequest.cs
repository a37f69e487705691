/*
 * Request DTO that binds Id from the path. Its route lists no verbs, so ServiceStack matches it on
 * any verb.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry {
    [ServiceStack.Route("/personalexpense/ExpenseEntry/EmployeeCreditor/{Id}")]
    public class EmployeeCreditorRequest : IReturn<EmployeeCreditorDTO>
    {
        public int Id { get; set; }
    }	
}
