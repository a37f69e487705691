/*
 * Defines the POST request that adds an approver to a follow-up absence. It has two routes, with
 * and without the approver id in the path, and declares an int reply.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    /// <summary>
    /// Adds an approver to a follow-up absence.
    /// </summary>
    [Route("/FollowUp/absences/{Id}/approver/resource/{ResourceId}", "POST", Summary="Add approver ")]
    [Route("/FollowUp/absences/{Id}/approver", "POST", Summary="Add approver ")]
    public class FollowUpAbsenceAddApproverRequest : IReturn<int> 
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// This is bound from {ResourceId} on the longer route and from the query string on the
        /// shorter one.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "int", IsRequired = true, Description = "New Approver Id")]
        public int ResourceId { get; set; }
    }
}
