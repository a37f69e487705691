using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{

    [AliasAttribute("Cust")]
    public class CustomerDTO
    {
        /// <summary>
        /// Maps the Id property onto the CustId column of the Cust table; queries go by the alias,
        /// not the property name.
        /// </summary>
        [AliasAttribute("CustId")]
        public int Id { get; set; }
        [AliasAttribute("CustName")]
        public string CustomerName { get; set; }
        [AliasAttribute("Tel1")]
        public string Telephone { get; set; }
        [AliasAttribute("Webadr")]
        public string WebAddress { get; set; }
        /// <summary>
        /// Contact fields are read from the RessDTO table through BelongTo, so a query must join
        /// that table.
        /// </summary>
        [BelongToAttribute(typeof(RessDTO))]
        [AliasAttribute("RessNavn")]
        public string ContactName { get; set; }
        /// <summary>
        /// Uses the same Tel1 alias as Telephone, but BelongTo resolves it against RessDTO.
        /// </summary>
        [AliasAttribute("Tel1")]
        [BelongToAttribute(typeof(RessDTO))]
        public string ContactPhone { get; set; }
        [AliasAttribute("TelMobil")]
        [BelongToAttribute(typeof(RessDTO))]
        public string ContactMobile { get; set; }
        [BelongToAttribute(typeof(RessDTO))]
        [AliasAttribute("Email")]
        public string ContactEmail { get; set; }
    }

}
