/*
 * Lists subsistence allowance entries through GET, typed as JobSubsistenceAllowance items. Results
 * are filtered by resource and approval status, and both filters come from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.SubsistenceAllowanceEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/personalexpense/subsistenceallowances", Verbs = "GET")]
    public class SubsistenceAllowanceEntriesRequest : IReturn<List<JobSubsistenceAllowance>>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource for the selected cost entries. Will fallback to current user if none is set.", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Several statuses can be sent at once. The documentation says an unset list means 10 and
        /// 20, Draft and For approval, and an unset ResourceId means the current user.
        /// </summary>
        [ApiMember(Name = "ApprovalStatus", Description = "Approval status for the Subsistence Allowance. (10 = Draft, 20 = For approval, 40 = Approved, 60 = Booked).\nIf not set, default to 10 and 20.", ParameterType = "query", DataType = "int[]", IsRequired = false)]
        public List<int> ApprovalStatus { get; set; }
    }
}
