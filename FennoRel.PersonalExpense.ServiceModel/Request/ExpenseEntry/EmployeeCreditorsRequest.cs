/*
 * Request DTO for a GET whose typed clients expect an EmployeeCreditorDTO back, with CompanyId
 * bound from the trailing wildcard segment.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry {
    [Api("Get the creditors the employee has assess to")]
    [ServiceStack.Route("/personalexpense/ExpenseEntry/EmployeeCreditors/{EmployeeId}/{CompanyId*}", "GET")]
    public class EmployeeCreditorsRequest : IReturn<EmployeeCreditorDTO>
    {
        /// <summary>
        /// Both ids are nullable, and the ApiMember metadata marks each as an optional path
        /// parameter.
        /// </summary>
        [ApiMember(Name = "EmployeeId", Description = "Employee Id", ParameterType = "path", DataType = "int", IsRequired = false)]
        public int? EmployeeId { get; set; }
        [ApiMember(Name = "CompanyId", Description = "Company Id", ParameterType = "path", DataType = "int", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
