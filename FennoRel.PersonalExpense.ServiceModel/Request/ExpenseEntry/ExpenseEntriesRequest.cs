/*
 * Request returning a list of ExpenseEntryDataDTO. ResourceId comes from the path and StatusId
 * from outside it, for example /personalexpense/expenseentries/5?StatusId=2.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
	[Route("/personalexpense/expenseentries/{ResourceId}")]
	public class ExpenseEntriesRequest : IReturn<List<ExpenseEntryDataDTO>>
	{
		public int? ResourceId { get; set; }

		public int? StatusId { get; set; }

	}
}
