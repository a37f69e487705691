/*
 * Maps the office and home address of one resource, one row per resource, keyed by ResourceId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    [Alias("EmpAdresses")]
    public class ResourceAddressDTO
    {
        [PrimaryKey]
        public int ResourceId { get; set; }
        
        public string OfficeAddress { get; set; }
        public string HomeAddress { get; set; }
    }
}
