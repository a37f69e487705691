using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO
{
    /// <summary>
    /// One address row per resource, keyed by the Ress id.
    /// </summary>
    [Alias("EmpAdresses")]
    public class ResourceAddressDTO
    {
        /// <summary>
        /// No AutoIncrement, so the caller must set ResourceId before insert.
        /// </summary>
        [PrimaryKey]
        public int ResourceId { get; set; } /* Reference to table Ress */

        public string OfficeAddress { get; set; } /* Office mail-street */

        public string HomeAddress { get; set; } /* Home mail-street */
    }
}
