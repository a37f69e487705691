/*
 * GET request for the expense entry types joined with their settings for the company named in the
 * {CompId} path segment. The Api and ApiMember attributes describe the request and its required
 * int path parameter in ServiceStack's metadata.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
	[Route("/personalexpense/ExpenseEntry/types/{CompId}", "GET")]
	[Api("List of expense entry types for the given company")]
	public class ExpenseEntryTypeExpenseEntryTypeCompJoinRequest : IReturn<ExpenseEntryTypeExpenseEntryTypeCompJoinDTO>
	{
		[ApiMember(Name = "CompId", Description = "Company Id", ParameterType = "path", DataType = "int", IsRequired = true)]
		public int CompId { get; set; }
	}
}
