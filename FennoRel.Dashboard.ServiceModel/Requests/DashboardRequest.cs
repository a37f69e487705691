/*
 * GET or DELETE on /Dashboard/{id}. The path segment binds to Id, and typed clients expect a
 * DashboardDTO back.
 */
using ServiceStack;
using FennoRel.Dashboard.ServiceModel.DTOs;

namespace FennoRel.Dashboard.ServiceModel.Requests
{
    [Route("/Dashboard/{id}", Verbs = "GET,DELETE", Summary = "Get a single Dashboard")]
    public class DashboardRequest : IReturn<DashboardDTO>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, Description = "Dashboard id.")]
        public int Id { get; set; }
    }
}
