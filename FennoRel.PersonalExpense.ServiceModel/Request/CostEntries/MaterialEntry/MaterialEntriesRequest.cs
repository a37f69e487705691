/*
 * Lists material expense entries through GET. Results are filtered by resource and approval
 * status, and both filters come from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MaterialEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MaterialEntry
{
    [Route("/personalexpense/materialentries", Verbs = "GET", Summary = "Get a list ofr metarial expenses for a given resource and/or status.")]
    public class MaterialEntriesRequest : IReturn<List<MaterialExpenseDTO>>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource for the selected cost entries. Will fallback to current user if none is set.", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Several statuses can be sent at once. The documentation says an unset list means 10 and
        /// 20, Draft and For approval, and an unset ResourceId means the current user.
        /// </summary>
        [ApiMember(Name = "ApprovalStatus", Description = "Approval status for the cost entries. (10 = Draft, 20 = For approval, 40 = Approved, 60 = Booked).\nIf not set, default to 10 and 20.", ParameterType = "query", DataType = "int[]", IsRequired = false)]
        public List<int> ApprovalStatus { get; set; }
    }
}
