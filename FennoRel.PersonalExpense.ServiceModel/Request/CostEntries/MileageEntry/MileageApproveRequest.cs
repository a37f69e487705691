/*
 * Approves a mileage entry. Id binds from the query string or body, not from the path.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/mileage/approve")]
    public class MileageApproveRequest:IReturn<int>
    {
        public int Id { get; set; }
    }
}
