using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.SubsistenceAllowanceEntry
{
    /// <summary>
    /// Approves one subsistence allowance; the approver is passed in the body.
    /// </summary>
    [Route("/personalexpense/Approve/subsistenceallowance", "POST")]
    public class SubsistenceAllowanceEntryApproveRequest : IReturn<int>
    {
        /// <summary>
        /// Id of the Subsistence entry
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ResourceId for the approver.
        /// </summary>
        public int ResourceId { get; set; }
    }
}
