/*
 * Reads rows from EnumTable as id and name pairs, mapping EnumVal to Id and EnumDescr to Name.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry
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
