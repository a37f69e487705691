using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    /// <summary>
    /// This table links a company (SelID) to a customer resource (KundeRessID). The pair forms the
    /// key, and RecId is generated.
    /// </summary>
    [Alias("RessSelPermanetKunde")]
    public class ResourcePermanentCustomer
    {
        [Alias("SelID")]
        [PrimaryKey]
        public int CompanyId { get; set; }
        
        [Alias("KundeRessID")]
        [PrimaryKey]
        public int CustomerId { get; set; }

        [Alias("RecId")]
        [AutoIncrement]
        public int Id { get; set; }
    }
}
