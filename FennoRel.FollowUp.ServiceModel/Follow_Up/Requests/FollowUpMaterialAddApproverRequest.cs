/*
 * Defines the POST request that adds an approver to a follow-up material, reachable through two
 * routes. One route carries the approver id in the path, and the other leaves it to the query
 * string. The reply is declared as int.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Adds an approver to a follow-up material.
    /// </summary>
    [Route("/FollowUp/material/{Id}/approver/resource/{ResourceId}", "POST", Summary="Add approver ")]
    [Route("/FollowUp/material/{Id}/approver", "POST", Summary="Add approver ")]
    public class FollowUpMaterialAddApproverRequest : IReturn<int>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// This is bound from the {ResourceId} segment on the longer route and from the query
        /// string on the shorter one; ApiMember only documents the query form.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "int", IsRequired = true, Description = "New Approver Id")]
        public int ResourceId { get; set; }
    }
}
