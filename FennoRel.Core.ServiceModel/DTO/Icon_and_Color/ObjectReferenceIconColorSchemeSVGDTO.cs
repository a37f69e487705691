/*
 * Maps icon and background colour settings per reference type and ID, read from the RefType, RefId
 * and BaseIcon columns.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO.Icon_and_Color {
    [Alias("ObjectReferenceIconColorScheme")]
    public class ObjectReferenceIconColorSchemeSVGDTO {

        /// <summary>
        /// Id is built, not stored: ReferenceType 3 and ReferenceId 42 give "3_42".
        /// </summary>
        [Ignore]
        public string Id { get { return ReferenceType + "_" + ReferenceId; } }

        [Alias("RefType")]
        public int ReferenceType { get; set; }

        [Alias("RefId")]
        public int ReferenceId { get; set; }

        [Alias("BaseIcon")]
        public string Icon { get; set; }

        public string BackgroundColor { get; set; }        
    }
}
