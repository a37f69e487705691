/*
 * Empty request bound to the Activities route; Obsolete makes the compiler warn wherever this type
 * is used.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
	[System.Obsolete]
	[Route("/personalexpense/expenseentry/Activities")]
	public class ActivitiesRequestObsolete : IReturn<ActivityDTO>
	{
	}
}
