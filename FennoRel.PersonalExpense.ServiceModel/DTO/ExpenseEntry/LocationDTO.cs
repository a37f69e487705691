/*
 * Maps WbEnum rows onto an Id taken from EnumVal and a Description taken from EnumDesc.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry
{
	[Alias("WbEnum")]
	public class LocationDTO
	{
		[PrimaryKey]
		[Alias("EnumVal")]
		public int Id { get; set; }

		[Alias("EnumDesc")]
		public string Description { get; set; }
	}
}
