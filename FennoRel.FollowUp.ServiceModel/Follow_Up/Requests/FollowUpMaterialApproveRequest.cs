/*
 * Defines the POST /FollowUp/material/{Id}/approve request, which approves one follow-up material
 * picked by the path Id and has a bool reply.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Approves a follow-up material.
    /// </summary>
    [Route("/FollowUp/material/{Id}/approve", "POST", Summary="Material follow-up Appprove")]
    public class FollowUpMaterialApproveRequest : IReturn<bool>
    {
        /// <summary>
        /// This is taken from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id")]
        public int Id { get; set; }
    }
}
