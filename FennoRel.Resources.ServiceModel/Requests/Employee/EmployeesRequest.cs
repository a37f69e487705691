/*
 * GET request for a list of employee resources, scoped by a CompanyId that comes from the query
 * string because the route has no segment for it.
 */
using FennoRel.Resources.ServiceModel.DTO;
using ServiceStack;
using System.Collections.Generic;

namespace FennoRel.Resources.ServiceModel.Requests.Employee
{
    [Route("/resource/employees", "GET")]
    public class EmployeesRequest : IReturn<List<DTO.Resource>>
    {
        /// <summary>
        /// A non-nullable int, so it is 0 when the query omits it.
        /// </summary>
        public int CompanyId { get; set; }
    }
}
