/*
 * Request whose {uid} path segment fills uid; the declared response type is JobListDTO.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
	[Route("/personalexpense/expenseentry/jobs/{uid}")]
	public class JobListRequest : IReturn<JobListDTO>
	{
		public int uid { get; set; }

	}
}
