using System.Collections.Generic;
using FennoRel.Resources.ServiceModel.DTO;
using FennoRel.Resources.ServiceModel.DTO.Employee;

using ServiceStack;

// Request DTOs
namespace FennoRel.Resources.ServiceModel.Requests
{
    /// <summary>
    /// Class that represents a request to retrieve employee positions.
    /// </summary>
    [Route("/resource/employee/positions")]
    public class EmployeePositionsRequest : IReturn<List<EmployeePositionDTO>>
    {
    }

    /// <summary>
    /// No verb is given, so ServiceStack matches this route for any HTTP method. The same holds for
    /// the positions list above.
    /// </summary>
    [Route("/resource/employee/position/{Id}")]
    public class EmployeePositionRequest : IReturn<EmployeePositionDTO>
    {
        public int Id { get; set; }
    }
}
