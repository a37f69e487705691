/*
 * GET request for one supplier's resource information as a ResourceCommonDTO, selected by the Id
 * path segment.
 */
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/supplier/{Id}", "GET", Summary = "Gets resource information of a single supplier.")]
    public class SupplierRequest : IReturn<ResourceCommonDTO>
    {
        /// <summary>
        /// Bound from the route's {Id} segment and marked required.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int", ParameterType = "path")]
        public int Id { get; set; }
    }
}
