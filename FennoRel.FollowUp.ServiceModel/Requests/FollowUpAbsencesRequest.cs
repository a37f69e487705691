/*
 * Defines the GET /FollowUp/absences request, which takes an optional ResourceId and declares a
 * list of GetAbsenceRequestForApprovalDTO as its reply.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    /// <summary>
    /// Absences follow-up list returns a list of Absences.
    /// </summary>
    [Route("/FollowUp/absences", "GET", Summary = "Absence follow-up list")]
    public class FollowUpAbsencesRequest : IReturn<List<GetAbsenceRequestForApprovalDTO>>
    {
        /// <summary>
        /// The type is nullable, so a missing parameter arrives as null, not 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "Int", IsRequired = false,
                   Description = "Id")]
        public int? ResourceId { get; set; }
    }
}
