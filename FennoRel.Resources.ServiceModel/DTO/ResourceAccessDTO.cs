/*
 * Maps one customer access entry for a resource, holding the resource, the customer, an access
 * level and a display flag. It also serves as the POST body for updating a customer's access.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    [Alias("resaccess")]
    [Route("/Resource/{ResourceID}/Customers/Access", "POST", Summary = "Update a customer access level")]
    public class ResourceAccessDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [PrimaryKey]
        [Alias("ResId")]
        public int ResourceId { get; set; }

        [Alias("CustId")]
        [PrimaryKey]
        public int CustomerId { get; set; }

        /// <summary>
        /// CustomerName and Locked carry Ignore, so they can travel in responses but are never
        /// stored or loaded by OrmLite.
        /// </summary>
        [Ignore]
        [Alias("CustName")]
        public string CustomerName { get; set; }

        public int AccessLevel { get; set; }

        public bool Display { get; set; }

        [Ignore]
        public bool Locked { get; set; }
    }
}
