/*
 * Maps one RessSelPermanetKunde row linking the id in column SelID, exposed as CompanyId, to the
 * customer id in KundeRessID, under a database-generated RecId key.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO
{
    [Alias("RessSelPermanetKunde")]
    public class ResourcePermanentCustomer
    {
        [Alias("RecId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("SelID")]
        public int CompanyId { get; set; }

        [Alias("KundeRessID")]
        public int CustomerId { get; set; }
    }
}
