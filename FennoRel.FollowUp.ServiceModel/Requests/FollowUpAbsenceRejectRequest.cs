/*
 * Defines the POST /FollowUp/absences/{Id}/reject request, in which the path Id picks the absence
 * and a Comment gives the reason; the reply is a bool.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    /// <summary>
    /// Rejects a Absence follow-up
    /// </summary>
    [Route("/FollowUp/absences/{Id}/reject", "POST", Summary="Absence follow-up Reject ")]
    public class FollowUpAbsenceRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Comment has no route segment, so callers pass it in the query string; IsRequired here is
        /// API metadata.
        /// </summary>
        [ApiMember(Name = "Comment", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Absence Reject Comment")]
        public string Comment { get; set; }
    }
}
