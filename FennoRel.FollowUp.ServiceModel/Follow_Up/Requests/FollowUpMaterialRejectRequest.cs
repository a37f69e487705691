/*
 * Defines the POST /FollowUp/material/{Id}/reject request, in which the path Id picks the material
 * and a Comment gives the reason; the reply is a bool.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Rejects a Material follow-up
    /// </summary>
    [Route("/FollowUp/material/{Id}/reject", "POST", Summary="Material follow-up Reject")]
    public class FollowUpMaterialRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Comment has no route segment, so callers send it as a query parameter; IsRequired here
        /// is API metadata.
        /// </summary>
        [ApiMember(Name = "Comment", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Material Reject Comment")]
        public string Comment { get; set; }
    }
}
