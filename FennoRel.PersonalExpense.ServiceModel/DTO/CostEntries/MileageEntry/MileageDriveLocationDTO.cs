/*
 * Maps a DriveLocations row: a location keyed by LocID, with a description, an address, a nullable
 * RefAddressRessID and a LocActive flag.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry
{
    [Alias("DriveLocations")]
    public class MileageDriveLocationDTO
    {
        [PrimaryKey]
        [Alias("LocID")]
        public int Id { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public int? RefAddressRessID { get; set; }
        public bool LocActive { get; set; }
    }
}
