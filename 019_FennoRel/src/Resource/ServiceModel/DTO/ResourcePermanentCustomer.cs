using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO
{
    /// <summary>
    /// Links a company to a customer resource in table RessSelPermanetKunde.
    /// </summary>
    [Alias("RessSelPermanetKunde")]
    public class ResourcePermanentCustomer
    {
        [Alias("RecId")]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// With two PrimaryKey properties OrmLite uses only one as the key for by-id operations.
        /// </summary>
        [PrimaryKey]
        [Alias("SelID")]
        public int CompanyId { get; set; }

        [PrimaryKey]
        [Alias("KundeRessID")]
        public int CustomerId { get; set; }
    }
}
