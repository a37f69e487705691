/*
 * Reads the follow-up list of time entries through GET and types the reply as
 * TimeEntryApproverDTO. Every filter is an optional query field: the approver, the resource, and a
 * start and an end date.
 */
using System;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.FollowUp;

namespace FennoRel.PersonalExpense.ServiceModel.Request.FollowUp
{
    [Route("/personalexpense/timeentry/followup", "GET")]
    public class TimeEntryApproverRequest:IReturn<TimeEntryApproverDTO>
    {
        //@ApproverId, @ResourceId, @start, @end
        [ApiMember(Name = "ApproverId", Description = "Get result set for given approver. Fallback to Current user if no value is given", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ApproverId { get; set; }
        [ApiMember(Name = "ResourceId", Description = "Get result set for given resource.", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ResourceId { get; set; }
        /// <summary>
        /// Start and End are nullable and stay null when they are not sent.
        /// </summary>
        [ApiMember(Name = "Start", Description = "Start date", ParameterType = "query", DataType = "int", IsRequired = false)]
        public DateTime? Start { get; set; }
        [ApiMember(Name = "End", Description = "End date", ParameterType = "query", DataType = "int", IsRequired = false)]
        public DateTime? End { get; set; }
    }
}
