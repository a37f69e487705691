/*
 * Maps DriveLocations rows, keyed by LocID, each with a description, an address, an optional
 * RefAddressRessID and an active flag.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry
{
	[Alias("DriveLocations")]
	public class MileageDriveLocationDTO
	{
		[Alias("LocID")]
		[PrimaryKey]
		public int Id { get; set; }

		public string Description { get; set; }

		public string Address { get; set; }

		public int? RefAddressRessID { get; set; }

		public bool LocActive { get; set; }
	}
}
