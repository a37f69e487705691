/*
 * Defines the GET /FollowUp/mileages request, which takes an optional ResourceId and declares a
 * list of GetJobMileageForApprovalDTO as its reply.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using FennoRel.Follow_Up.ServiceModel.DTOs;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Requesting all mileages for the follow-up.
    /// </summary>
    [Route("/FollowUp/mileages", "GET", Summary = "Milege follow-up list")]
    public class FollowUpMileages : IReturn<List<GetJobMileageForApprovalDTO>>
    {
        /// <summary>
        /// The type is nullable, so an omitted parameter is null, not 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "Int", IsRequired = false,
                   Description = "Id")]
        public int? ResourceId { get; set; }
    }
}
