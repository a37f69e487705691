/*
 * Prospect record with the shared Ress columns, plus the responsible employee, stored in column
 * RessAnsvar and documented as required.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO
{
    public class ProspectDTO : ResourceCommonDTO
    {
        [Alias("RessAnsvar")]
        [ApiMember(IsRequired = true)]
        public int? ResponsibleEmployeeId { get; set; }
    }
}
