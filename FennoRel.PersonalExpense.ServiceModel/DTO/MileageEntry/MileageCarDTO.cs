/*
 * Maps EnumTable rows onto a nullable Id from EnumVal and a Name from EnumDescr.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry
{
	[Alias("EnumTable")]
	public class MileageCarDTO
	{
		[Alias("EnumVal")]
		public int? Id { get; set; }

		[Alias("EnumDescr")]
		public string Name { get; set; }
	}
}
