/*
 * GET request for one employee as a DTO.Resource, selected by ResourceId from the path or by
 * initials from the query string.
 */
using FennoRel.Resources.ServiceModel.DTO;
using ServiceStack;

namespace FennoRel.Resources.ServiceModel.Requests.Employee
{
    [Route("/resource/employee/{ResourceId}", "GET")]
    public class EmployeeRequest : IReturn<DTO.Resource>
    {
        /// <summary>
        /// Nullable, so the handler can tell a missing id from id 0.
        /// </summary>
        public int? ResourceId { get; set; }
        public string ResourceInitials { get; set; }
    }
}
