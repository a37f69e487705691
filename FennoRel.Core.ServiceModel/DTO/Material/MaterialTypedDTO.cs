/*
 * Maps wbMat rows to typed properties, with Alias renaming columns such as MatID, MatType,
 * IndexNo, MatDescription and AID. Nullable properties accept database nulls.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO.Material
{
    [Alias("wbMat")]
    public class MaterialTypedDTO
    {
        /// <summary>
        /// MatID is the only declared primary key.
        /// </summary>
        [PrimaryKey]
        [Alias("MatID")]
        public int Id { get; set; }
        [Alias("MatType")]
        public int Type { get; set; }
        [Alias("IndexNo")]
        public int? Index { get; set; }
        [Alias("MatDescription")]
        public string Description { get; set; }
        [Alias("AID")]
        public int ActivityId { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Sale { get; set; }
        public bool Active { get; set; }
        public int? QuoteTransType { get; set; }
        public int? VendorResourceId { get; set; }
        public int? CurrencyId { get; set; }
    }
}
