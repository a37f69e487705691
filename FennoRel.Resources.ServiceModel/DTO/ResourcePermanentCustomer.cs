using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    /// <summary>
    /// This table links a company (SelID) to a customer resource (KundeRessID). RecId is the
    /// generated key of one link.
    /// </summary>
    [Alias("RessSelPermanetKunde")]
    public class ResourcePermanentCustomer
    {
        [Alias("SelID")]
        public int CompanyId { get; set; }
        
        [Alias("KundeRessID")]
        public int CustomerId { get; set; }

        [Alias("RecId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
    }
}
