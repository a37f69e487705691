/*
 * Maps EmployeeAdresses rows keyed by EmployeeId, giving one name, one home address and one office
 * address per employee id.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry
{
    [Alias("EmployeeAdresses")]
    public class MileageEmployeeAdressesDTO
    {
        [PrimaryKey]
        public int EmployeeId { get; set; }
        public string EmployeeName { get; set; }
        public string HomeAddress { get; set; }
        public string OfficeAddress { get; set; }
    }
}
