/*
 * Defines the POST /FollowUp/absences/{Id}/approve request, which approves one follow-up absence
 * picked by the path Id and returns a bool.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    /// <summary>
    /// Approves a follow-up absence.
    /// </summary>
    [Route("/FollowUp/absences/{Id}/approve", "POST", Summary="Absence follow-up Appprove ")]
    public class FollowUpAbsenceApproveRequest : IReturn<bool>
    {
        /// <summary>
        /// This is taken from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id")]
        public int Id { get; set; }
    }
}
