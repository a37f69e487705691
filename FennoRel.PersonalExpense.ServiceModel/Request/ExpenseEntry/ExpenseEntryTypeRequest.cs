/*
 * Request whose {ExpenseEntryTypeId} path segment picks one ExpenseEntryTypeDTO; the route names
 * no verb, so any HTTP method matches it.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
	[Route("/personalexpense/expenseentry/type/{ExpenseEntryTypeId}")]
	public class ExpenseEntryTypeRequest : IReturn<ExpenseEntryTypeDTO>
	{
		public int ExpenseEntryTypeId { get; set; }
	}

}
