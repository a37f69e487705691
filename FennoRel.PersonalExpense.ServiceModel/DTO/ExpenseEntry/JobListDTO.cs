/*
 * Maps rows of GetJobListForExpenseEntry, keyed by JobId, each giving a job name, customer name
 * and company id.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry
{
	[Alias("GetJobListForExpenseEntry")]
	public class JobListDTO
	{
		[PrimaryKey]
		public int JobId { get; set; }
		public string JobName { get; set; }
		public string CustName { get; set; }
		public int CompanyId { get; set; }
	}
}
