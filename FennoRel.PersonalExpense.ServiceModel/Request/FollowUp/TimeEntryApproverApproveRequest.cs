/*
 * Approves time entries from the follow-up view through POST or PUT and returns no response body.
 * Every field is nullable and comes from the query string. A caller can give an approver, a
 * resource, a start and end date, or a single record.
 */
using System;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.FollowUp;

namespace FennoRel.PersonalExpense.ServiceModel.Request.FollowUp
{
    [Route("/personalexpense/timeentry/followup/approve", "POST,PUT")]
    public class TimeEntryApproverApproveRequest : IReturnVoid
    {
        //@ApproverId, @ResourceId, @start, @end
        [ApiMember(Name = "ApproverId", Description = "Get result set for given approver.", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ApproverId { get; set; }
        [ApiMember(Name = "ResourceId", Description = "Resource that ?????", ParameterType = "query", DataType = "int", IsRequired = true)]
        public int? ResourceId { get; set; }
        [ApiMember(Name = "Start", Description = "Start date", ParameterType = "query", DataType = "int", IsRequired = false)]
        public DateTime? Start { get; set; }
        [ApiMember(Name = "End", Description = "End date", ParameterType = "query", DataType = "int", IsRequired = false)]
        public System.DateTime? End { get; set; }
        /// <summary>
        /// RecordId is optional here, while the reject request marks it as required.
        /// </summary>
        [ApiMember(Name = "RecordId", Description = "Record to approve", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? RecordId { get; set; }
    }
}
