/*
 * Maps TaskResProgressStatus rows, keyed by TaskResProgressStatusId. Each row gives a status text,
 * a SortIndex, and flags marking default and done statuses.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry
{
	[Alias("TaskResProgressStatus")]
	public class TaskResProgressStatusDTO
	{
		[Alias("TaskResProgressStatusId")]
		[PrimaryKey]
		public int Id { get; set; }
		public string ProgressStatus { get; set; }
		public int SortIndex { get; set; }
		public bool IsDefaultStatus { get; set; }
		public bool IsDoneStatus { get; set; }
	}
}
