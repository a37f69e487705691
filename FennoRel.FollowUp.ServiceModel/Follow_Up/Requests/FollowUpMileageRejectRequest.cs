/*
 * Defines the POST /FollowUp/mileage/{Id}/reject request, which rejects a mileage picked by the
 * path Id with a reason and returns a bool.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Rejects a Mileage follow-up
    /// </summary>
    [Route("/FollowUp/mileage/{Id}/reject", "POST", Summary = "Mileage follow-up Reject ")]
    public class FollowUpMileageRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// The route has no {Comment} segment, so this value arrives from the query string.
        /// </summary>
        [ApiMember(Name = "Comment", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Mileage Reject Comment")]
        public string Comment { get; set; }
    }
}
