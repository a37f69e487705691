/*
 * Defines the GET /FollowUp/absences/{Id} request, which returns a single
 * GetAbsenceRequestForApprovalDTO for the path Id.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    /// <summary>
    /// Returns a single absence follow-up.
    /// </summary>
    [Route("/FollowUp/absences/{Id}", "GET", Summary = "Single Absence follow-up")]
    public class FollowUpAbsenceRequest : IReturn<GetAbsenceRequestForApprovalDTO>
    {
        /// <summary>
        /// This is taken from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id")]
        public int Id { get; set; }
    }
}
