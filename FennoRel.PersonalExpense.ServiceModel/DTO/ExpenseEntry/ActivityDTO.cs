/*
 * Maps rows of the Act table: the AID key column fills ID, and ActTxt keeps its own column name.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry
{
	[Alias("Act")]
	public class ActivityDTO
	{
		[PrimaryKey]
		[Alias("AID")]
		public int ID
		{
			get;
			set;
		}

		public string ActTxt
		{
			get;
			set;
		}
	}
}
