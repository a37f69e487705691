/*
 * GET request on /core/iconcolordefinitions typed to return a list of
 * ObjectReferenceIconColorSchemeSVGDTO.
 */
#region

using System.Collections.Generic;
using ServiceStack;
using FennoRel.Core.ServiceModel.DTO.Icon_and_Color;

#endregion

namespace FennoRel.Core.ServiceModel.Requests.Icon_and_Color
{
    /// <summary>
    /// Request all Icon and color mining's
    /// </summary>
    [Route("/core/iconcolordefinitions", "GET")]
    public class IconAndColorsRequest : IReturn<List<ObjectReferenceIconColorSchemeSVGDTO>>
    {
        /// <summary>
        /// Optional query parameter that stays null when the query string omits it.
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "Reference Type", IsRequired = false, ParameterType = "query", DataType = "Bool")]
        public int? ReferenceType { get; set; }
    }
}
