/*
 * Maps ExpenseEntryType rows by their ExpenseEntryTypeId key; ExpenseEntryTypeRequest declares
 * this as its response type.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry
{
	[Alias("ExpenseEntryType")]
	public class ExpenseEntryTypeDTO
	{
		[PrimaryKey]
		public int ExpenseEntryTypeId { get; set; }
		public string Title { get; set; }
		public int ExpensePostType { get; set; }
		public bool IsActive { get; set; }
	}
}
