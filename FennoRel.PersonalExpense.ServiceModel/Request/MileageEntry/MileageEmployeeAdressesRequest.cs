/*
 * Request DTO that binds EmpId from the path and declares an int as its response.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.MileageEntry
{
    [Route("/mileage/EmployeeAddresses/{EmpId}")]
    public class MileageEmployeeAdressesRequest : IReturn<int>
    {
        public int EmpId { get; set; }
    }
}
