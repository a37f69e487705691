/*
 * Request messages for the resource service: employee positions, single and listed customers, and
 * a resource's customer access list with bulk select and deselect operations. Each class binds a
 * route and verb to its properties, and IReturn<T> fixes the response type that a typed
 * ServiceStack client deserializes. Routes with {Id} fill the Id property from the path, and each
 * select or deselect post answers with a bool.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.Resource.ServiceModel.DTO;
using FennoRel.Resource.ServiceModel.DTO.Employee;

namespace FennoRel.Resource.ServiceModel.Requests
{
    #region General

    /// <summary>
    /// No verb is given, so ServiceStack matches this route for any HTTP method.
    /// </summary>
    [Route("/resource/employee/positions")]
    public class EmployeePositionsRequest : IReturn<List<EmployeePositionDTO>>
    {
    }

    /// <summary>
    /// The {Id} path segment binds to Id; for example, /resource/employee/position/3 sets Id to 3.
    /// </summary>
    [Route("/resource/employee/position/{Id}")]
    public class EmployeePositionRequest : IReturn<EmployeePositionDTO>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Path variable {id} binds to Id because ServiceStack matches route variables to properties
    /// regardless of case.
    /// </summary>
    [Route("/Resource/Customer/{id}", "GET", Summary = "Get a single Customer by Id")]
    public class CustomerRequest : IReturn<ResourceCommonDTO>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Name and Active are optional query values; Active is nullable, so an omitted value stays
    /// null instead of becoming false.
    /// </summary>
    [Route("/Resource/Customers", "GET", Summary = "Get all customers")]
    public class CustomersRequest : IReturn<List<ResourceCommonDTO>>
    {
        [ApiMember(Name = "Name", IsRequired = false, DataType = "string")]
        public string Name { get; set; }

        [ApiMember(Name = "Active", IsRequired = false, DataType = "boolean")]
        public bool? Active { get; set; }
    }
    #endregion General

    #region Permissions

    /// <summary>
    /// Lists the access rows of resource Id; the POST that updates one row is declared on
    /// ResourceAccessDTO.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access", "GET", Summary = "Get a all customer access level")]
    public class CustomersAccessRequest : IReturn<List<ResourceAccessDTO>>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Select operations post to the Select path of the same resource, carry only the Id from the
    /// path and return a bool.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Select/All", "POST", Summary = "Select all customers for current User")]
    public class CustomersAccessSelectAllRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }

    [Route("/Resource/{Id}/Customers/Access/Select/ActiveJobs", "POST",
        Summary = "Select all customers for current User")]
    public class CustomersAccessSelectAllActiveJobsRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }

    [Route("/Resource/{Id}/Customers/Access/Select/ActiveJobsMyCompany", "POST",
        Summary = "Select all customers for current User")]
    public class CustomersAccessSelectAllActiveJobsMyCompanyRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Deselect operations mirror the select ones under the Deselect path; each is its own message
    /// type, so ServiceStack routes each to its own handler.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Deselect/All", "POST", Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectAllRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }

    [Route("/Resource/{Id}/Customers/Access/Deselect/WithoutActiveJobs", "POST",
        Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectWithoutActiveJobsRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }

    [Route("/Resource/{Id}/Customers/Access/Deselect/WithoutActiveJobsMyCompany", "POST",
        Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectWithoutActiveJobsMyCompanyRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }

    [Route("/Resource/{Id}/Customers/Access/Deselect/NonActive", "POST",
        Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectNonActiveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }

    [Route("/Resource/{Id}/Customers/Access/Deselect/Active", "POST",
        Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectActiveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }

    #endregion Permissions
}
