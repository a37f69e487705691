/*
 * Declares the read requests for customers: one customer by id, a filtered list, and the access
 * entries of one resource. Each returns the DTO shape named in its IReturn.
 */
using FennoRel.Resources.ServiceModel.DTO;
using ServiceStack;
using System.Collections.Generic;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/Customer/{id}", "GET", Summary = "Get a single Customer by Id")]
    public class CustomerRequest : IReturn<ResourceCommonDTO>
    {
        public int Id { get; set; }
    }

    [Route("/Resource/Customers", "GET", Summary = "Get all customers")]
    public class CustomersRequest : IReturn<List<ResourceCommonDTO>>
    {
        /// <summary>
        /// Both filters are optional. Active is a nullable bool, so a request can leave it unset,
        /// which is distinct from sending false.
        /// </summary>
        [ApiMember(Name = "Name", IsRequired = false, DataType = "string")]
        public string Name { get; set; }

        [ApiMember(Name = "Active", IsRequired = false, DataType="boolean")]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// The path matches the POST route on ResourceAccessDTO, so reading and updating access share
    /// one URL. Only the placeholder name differs, {Id} here and {ResourceID} there.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access", "GET", Summary = "Get a all customer access level")]
    public class CustomersAccessRequest : IReturn<List<ResourceAccessDTO>>
    {
        /// <summary>
        /// Holds the ID for the resource to retrieve Customer access for.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "int", ParameterType="path")]
        public int Id { get; set; }
    }
}
