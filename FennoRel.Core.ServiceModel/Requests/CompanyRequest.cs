/*
 * ServiceStack request that fills CompanyId from the route path and returns a Company.
 */
using ServiceStack;

namespace FennoRel.Core.ServiceModel.Requests
{
    using FennoRel.Core.ServiceModel.DTO;

    [Api("Get a single company by its id")]
    [Route("/core/company/{CompanyId}")]
    public class CompanyRequest : IReturn<Company>
    {
        public int CompanyId { get; set; }
    }
}
