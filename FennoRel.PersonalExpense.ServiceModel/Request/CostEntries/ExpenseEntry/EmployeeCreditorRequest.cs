/*
 * Fetches one employee creditor by Id and types the reply as EmployeeCreditorDTO.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/EmployeeCreditor/{Id}")]
    public class EmployeeCreditorRequest : IReturn<EmployeeCreditorDTO>
    {
        /// <summary>
        /// The Alias binds Id to the CreditorID column whenever OrmLite reads or writes this type.
        /// </summary>
        [Alias("CreditorID")]//FennoRel 2.0
        public int Id { get; set; }
    }
}
