/*
 * Obsolete request on the Activity route, whose {Id} path segment fills Id; its declared response
 * type is ActivityDTO.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
	[System.Obsolete]
	[Route("/personalexpense/expenseentry/Activity/{Id}")]
	public class ActivityRequestObsolete : IReturn<ActivityDTO>
	{
		public int Id { get; set; }
	}
}
