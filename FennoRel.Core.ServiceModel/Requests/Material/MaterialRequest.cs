/*
 * GET request DTOs for material types: one returns the whole list, the other a single type chosen
 * by the Id path segment.
 */
using System.Collections.Generic;

using ServiceStack;

using FennoRel.Core.ServiceModel.DTO.Material;

namespace FennoRel.Core.ServiceModel.Requests.Material
{
    [Route("/core/material/types", Verbs = "GET")]
    public class MaterialTypesRequest : IReturn<List<MaterialTypedDTO>> { }

    [Route("/core/material/type/{Id}", Verbs = "GET")]
    public class MaterialTypeRequest : IReturn<MaterialTypedDTO>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Material Type", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
