/*
 * Maps one row of the SalesTaxCode table with ServiceStack OrmLite attributes, where each Alias
 * names the column behind a differently named property.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.FinanceAdministration.ServiceModel.DTO.SalesTax
{
    [Alias("SalesTaxCode")]
    public class SalesTaxCodeDTO
    {
        /// <summary>
        /// Id is the database-generated TaxCodeId key, so it holds 0 on a new object until the
        /// database assigns a value.
        /// </summary>
        [AutoIncrement]
        [Alias("TaxCodeId")]
        [PrimaryKey]
        public int Id { get; set; }
        public string TaxCode { get; set; }
        [Alias("TaxCodeDescription")]
        public string Description { get; set; }
        [Alias("TaxName")]
        public string Name { get; set; }
        [Alias("IsActive")]
        public bool Active { get; set; }
        /// <summary>
        /// No Alias here, so the property name is also the column name.
        /// </summary>
        public int SalesTaxMethodId { get; set; }
    }
}
