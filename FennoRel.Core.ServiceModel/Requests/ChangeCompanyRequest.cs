/*
 * ServiceStack POST or PUT request that takes CompanyId from the route and returns a bool.
 */
using ServiceStack;

namespace FennoRel.Core.ServiceModel.Requests
{
    using FennoRel.Core.ServiceModel.DTO;

    [Api("Get a single company by its id")]
    [Route("/core/company/change/{CompanyId}", "POST,PUT")]
    public class ChangeCompanyRequest : IReturn<bool>
    {
        public int CompanyId { get; set; }
    }
}
