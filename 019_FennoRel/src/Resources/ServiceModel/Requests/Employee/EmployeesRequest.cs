using FennoRel.Resources.ServiceModel.DTO;
using ServiceStack;

namespace FennoRel.Resources.ServiceModel.Requests.Employee
{
    /// <summary>
    /// CompanyId is not in the route, so it binds from the query string.
    /// </summary>
    [Route("/resource/employees", "GET")]
    public class EmployeesRequest : IReturn<DTO.Resource>
    {
        public int CompanyId { get; set; }
    }
}
