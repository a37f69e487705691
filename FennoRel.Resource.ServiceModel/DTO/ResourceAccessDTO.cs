/*
 * Row of table resaccess giving one resource's access level to one customer; the same class is
 * posted to the customer access route to update that level. CustomerName and Locked are sent to
 * and from clients but are not stored.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO
{
    /// <summary>
    /// The {ResourceID} path segment binds to ResourceId, because ServiceStack matches route
    /// variables to properties regardless of case.
    /// </summary>
    [Route("/Resource/{ResourceID}/Customers/Access", "POST", Summary = "Update a customer access level")]
    [Alias("resaccess")]
    public class ResourceAccessDTO
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("ResId")]
        [PrimaryKey]
        public int ResourceId { get; set; }

        [PrimaryKey]
        [Alias("CustId")]
        public int CustomerId { get; set; }
        
        [Ignore]
        [Alias("CustName")]
        public string CustomerName { get; set; }


        public int AccessLevel { get; set; }

        public bool Display { get; set; }

        [Ignore]
        public bool Locked { get; set; }
    }
}
