using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    /// <summary>
    /// A prospect is a Ress row plus the responsible-resource column. The API marks that column as
    /// required, but the property stays nullable.
    /// </summary>
    public class ProspectDTO : ResourceCommonDTO {
    
        /// <summary>
        ///     Hold the Id of the responsible resource of this prospect(Check the Resource table)
        /// </summary>
        [ApiMember(IsRequired = true)]
        [Alias("RessAnsvar")]
        public int? ResponsibleEmployeeId { get; set; }
    }
}
