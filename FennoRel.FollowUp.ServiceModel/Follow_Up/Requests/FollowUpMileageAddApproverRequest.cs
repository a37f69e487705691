/*
 * Defines the POST request that adds an approver to a follow-up mileage. It has two routes, one
 * carrying the approver id in the path and one without it, and the reply is an int.
 */
using ServiceStack;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Adds an approver to a follow-up mileage.
    /// </summary>
    [Route("/FollowUp/mileage/{Id}/approver/resource/{ResourceId}", "POST", Summary="Add approver ")]
    [Route("/FollowUp/mileage/{Id}/approver", "POST", Summary="Add approver ")]
    public class FollowUpMileageAddApproverRequest : IReturn<int>
    {
        /// <summary>
        /// This is filled from the {Id} route segment on both routes.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// On the shorter route this can only come from the query string.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "int", IsRequired = true, Description = "New Approver Id")]
        public int ResourceId { get; set; }
    }
}
