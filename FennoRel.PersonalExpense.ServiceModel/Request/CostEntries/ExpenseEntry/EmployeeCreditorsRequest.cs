/*
 * Lists the creditors an employee has access to through GET, with EmployeeId and CompanyId both
 * marked as optional path parameters in the ApiMember metadata.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Api("Get the creditors the employee has assess to")]
    [Route("/personalexpense/ExpenseEntry/EmployeeCreditors/{EmployeeId}/{CompanyId*}", "GET")]
    public class EmployeeCreditorsRequest : IReturn<EmployeeCreditorDTO>
    {
        [ApiMember(Name = "EmployeeId", Description = "Employee Id", ParameterType = "path", DataType = "int", IsRequired = false)]
        public int? EmployeeId { get; set; }
        /// <summary>
        /// CompanyId sits in a wildcard segment, so the route still matches when it is missing, and
        /// the property then stays null.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id", ParameterType = "path", DataType = "int", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
