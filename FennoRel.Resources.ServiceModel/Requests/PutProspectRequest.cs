/*
 * PUT request that creates a prospect. The OrmLite Alias attributes give database names for the
 * class and for several fields. The Direction attribute marks NewResourceId as an output
 * parameter, filled by the database call and not by the caller.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;

using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/Prospect", "PUT", Summary = "Creates a new Prospect")]
    [Alias("ResCreateNewNewBizz")]
    public class PutProspectRequest : IReturn<ProspectDTO>
    {
        /// <summary>
        /// Under the alias UID, this field is sent to the database together with the prospect
        /// fields.
        /// </summary>
        [Alias("UID"), ApiMember(Description="HIDE THIS FROM THE METADATA PAGE!!!")]
        public int UserId { get; set; }

        /// <summary>
        /// Nullable, so the prospect can be created without a responsible resource.
        /// </summary>
        [Alias("ResponsibleEmpId")]
        public int? ResponsibleResourceId { get; set; }

        [Alias("ResourceName")]
        public string Name { get; set; }

        public string Email { get; set; }
        public string WebAdress { get; set; }

        [Alias("CountryCd")]
        public int? Country { get; set; }

        [Alias("BusinessId")]
        public int? Industry { get; set; }

        /// <summary>
        /// Output only, so any value the client sends is not what the database returns here.
        /// </summary>
        [ApiMember(Description = "HIDE THIS FROM THE METADATA PAGE!!!"), Direction(System.Data.ParameterDirection.Output)]
        public int NewResourceId { get; set; }
    }
}
