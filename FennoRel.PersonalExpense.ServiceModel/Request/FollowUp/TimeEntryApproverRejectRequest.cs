/*
 * Rejects one time entry from the follow-up view through POST or PUT and returns no response body.
 * All three fields come from the query string.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.FollowUp;

namespace FennoRel.PersonalExpense.ServiceModel.Request.FollowUp
{
    [Route("/personalexpense/timeentry/followup/reject", "POST,PUT")]
    public class TimeEntryApproverRejectRequest : IReturnVoid
    {
        [ApiMember(Name = "ResourceId", Description = "Resource that ?????", ParameterType = "query", DataType = "int", IsRequired = true)]
        public int ResourceId { get; set; }
        [ApiMember(Name = "RecordId", Description = "Record to approve", ParameterType = "query", DataType = "int", IsRequired = true)]
        public int RecordId { get; set; }
        /// <summary>
        /// The text gives the reason the entry was rejected and is marked as required in the
        /// metadata.
        /// </summary>
        [ApiMember(Name = "RejectionText", Description = "Rejection text, why was the entry rejected.", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string RejectionText { get; set; }
    }
}
