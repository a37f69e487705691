/*
 * Asks about an employee's mileage addresses by the {EmpId} segment; the declared response is a
 * bare int, not a list.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/mileage/EmployeeAddresses/{EmpId}")]
    public class MileageEmployeeAdressesRequest : IReturn<int>
    {
        public int EmpId { get; set; }
    }
}
