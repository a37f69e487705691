/*
 * Defines the GET /FollowUp/materials request, which takes an optional ResourceId and declares a
 * list of FollowUpMaterialRequestDTO as its reply.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using FennoRel.Follow_Up.ServiceModel.DTOs;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Requesting all materials for the follow-up.
    /// </summary>
    [Route("/FollowUp/materials", "GET", Summary = "Material follow-up list")]
    public class FollowUpMaterialRequest : IReturn<List<FollowUpMaterialRequestDTO>>
    {
        /// <summary>
        /// The type is nullable, so an omitted query parameter arrives as null, not 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "Int", IsRequired = false,
                   Description = "Id")]
        public int? ResourceId { get; set; }
    }
}
