/*
 * GET request whose {Id} path segment selects one expense entry, returned as ExpenseEntryDataDTO.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
	[Route("/personalexpense/expenseentry/{Id}", "GET")]
	public class ExpenseEntryRequest : IReturn<ExpenseEntryDataDTO>
	{
		public int Id { get; set; }
	}

}
