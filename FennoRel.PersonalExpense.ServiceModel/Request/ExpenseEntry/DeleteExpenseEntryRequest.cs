/*
 * DELETE request for one expense entry, declaring an int response.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
	/// <summary>
	/// The {EmployeeID*} wildcard may match nothing. For example, /personalexpense/expenseentry/42
	/// gives Id 42 with EmployeeID null, and /personalexpense/expenseentry/42/7 gives EmployeeID 7.
	/// </summary>
	[Route("/personalexpense/expenseentry/{Id}/{EmployeeID*}", "DELETE")]
	public class DeleteExpenseEntryRequest : IReturn<int>
	{
		public int Id { get; set; }
		public int? EmployeeID { get; set; }
	}

}
