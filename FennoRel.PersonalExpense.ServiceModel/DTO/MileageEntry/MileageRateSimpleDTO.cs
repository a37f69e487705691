/*
 * Maps the same MileageRate table as MileageRateDTO but with only four columns, so selects through
 * this type read just the key, company, comment and active flag.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry 
{
	[Alias("MileageRate")]
	public class MileageRateSimpleDTO
	{
		[PrimaryKey]
		public int MileageRateId { get; set; }
		public int CompId { get; set; }
		public string Comment { get; set; }
		public bool Active {get;set;}
	}
}
