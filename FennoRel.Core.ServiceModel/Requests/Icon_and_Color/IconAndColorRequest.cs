/*
 * Request DTO for the icon and color scheme of a referenced object, fetched by GET.
 */
using System;

using ServiceStack;

using FennoRel.Core.ServiceModel.DTO.Icon_and_Color;

namespace FennoRel.Core.ServiceModel.Requests.Icon_and_Color
{
    /// <summary>
    /// This Request Inherits from:
    /// IReturn <see cref="ObjectReferenceIconColorSchemeSVGDTO"/>.
    /// </summary>
    ///
    [Route("/core/iconcolordefinition/{ReferenceType}/{ReferenceId}", "GET")]
    public class IconAndColorRequest : IReturn<ObjectReferenceIconColorSchemeSVGDTO>
    {
        /// <summary>
        /// The route fills this value from the first path segment and ReferenceId from the second,
        /// so the URL gives the type before the id.
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Reference Type", ParameterType = "path", DataType = "Bool", IsRequired = true)]
        public int? ReferenceType { get; set; }

        [ApiMember(Name = "ReferenceId", Description = "Reference Id", ParameterType = "path", DataType = "Bool", IsRequired = true)]
        public int? ReferenceId { get; set; }

    }
}
