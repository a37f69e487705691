/*
 * Defines the POST /FollowUp/mileage/{Id}/approve request, which approves one follow-up mileage
 * picked by the path Id and returns a bool.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Approves a follow-up mileage.
    /// </summary>
    [Route("/FollowUp/mileage/{Id}/approve", "POST", Summary = "Mileage follow-up Appprove ")]
    public class FollowUpMileageApproveRequest : IReturn<bool>
    {
        /// <summary>
        /// This is taken from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id")]
        public int Id { get; set; }
    }
}
