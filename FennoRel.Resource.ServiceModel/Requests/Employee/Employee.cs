/*
 * Request DTOs for reading employees through ServiceStack: one fetches a single resource by id,
 * the other lists the resources of a company, and each declares its response type through IReturn.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.Resource.ServiceModel.DTO;

namespace FennoRel.Resource.ServiceModel.Requests.Employee
{
    [Route("/resource/employee/{ResourceId}", "GET")]
    public class EmployeeRequest : IReturn<ResourceDTO>
    {
        public Int32? ResourceId { get; set; }

        public String ResourceInitials { get; set; }
    }


    [Route("/resource/employees", Verbs = "GET")]
    public class EmployeesRequest : IReturn<List<ResourceDTO>>
    {
        public int CompanyId { get; set; }
    }
}
