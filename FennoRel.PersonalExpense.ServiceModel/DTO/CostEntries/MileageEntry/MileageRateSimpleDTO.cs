/*
 * Reads the MileageRate table through only its key, company id, comment and active flag, a
 * narrower view than MileageRateDTO.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry
{
    [Alias("MileageRate")]
    public class MileageRateSimpleDTO
    {
        [PrimaryKey]
        public int MileageRateId { get; set; }
        public int CompId { get; set; }
        public string Comment { get; set; }
        public bool Active { get; set; }
    }
}
