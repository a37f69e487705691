/*
 * ServiceStack request message at /core/employees, and IReturn types the client response as
 * List<EmployeeDTO>.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.Core.ServiceModel.DTO;

namespace FennoRel.Core.ServiceModel.Requests
{
	/// <summary>
	/// Has no properties, so callers cannot pass filters or paging.
	/// </summary>
	[Api("Get a list of all employees in the system")]
    [Route("/core/employees")]
    public class EmployeesRequest : IReturn<List<EmployeeDTO>>
    {
    }
}
