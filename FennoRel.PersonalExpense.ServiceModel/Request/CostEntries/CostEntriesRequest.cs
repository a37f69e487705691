/*
 * GET request for the cost entries at /personalexpense/costentries, returning a list of
 * CostEntryViewDTO. The result can be narrowed by resource and by one or more approval statuses.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries
{
    [Route("/personalexpense/costentries", "GET")]
    public class CostEntriesRequest : IReturn<List<CostEntryViewDTO>>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource for the selected cost entries. Will fallback to current user if none is set.", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ResourceId { get; set; }
        /// <summary>
        /// As a List, this field lets the client pass several statuses at once. A null list and an
        /// empty list are distinct values a handler can see.
        /// </summary>
        [ApiMember(Name = "ApprovalStatus", Description = "Approval status for the cost entries. (10 = Draft, 20 = For approval, 40 = Approved, 60 = Booked).\nIf not set, default to 10 and 20.", ParameterType = "query", DataType = "int[]", IsRequired = false)]
        public List<int> ApprovalStatus { get; set; }
    }
}
