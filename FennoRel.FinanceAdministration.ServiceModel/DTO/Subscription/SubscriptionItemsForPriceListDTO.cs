/*
 * Shapes the price-list response: a wrapper holding a list of subscription items, each read from
 * columns whose names differ from the properties through Alias. Prices are non-nullable decimals,
 * while quantity limits are nullable.
 */
using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace FennoRel.FinanceAdministration.ServiceModel.DTO.Subscription
{
    public class SubscriptionItemsForPriceListDTO
    {
        /// <summary>
        /// Items is a reference type with no initializer, so it stays null until a list is
        /// assigned.
        /// </summary>
        public List<SubscriptionItemForPriceListDTO> Items { get; set; }
    }

    public class SubscriptionItemForPriceListDTO
    {
        [Alias("ItemId")]
        public int Id { get; set; }
        [Alias("ItemName")]
        public string Name { get; set; }
        [Alias("Descr")]
        public string Description { get; set; }
        public string Category { get; set; }
        [Alias("CUR")]
        public string Currency { get; set; }
        [Alias("DefaultPriceOneOff")]
        public decimal OneTimePrice { get; set; }
        [Alias("DefaultSubsFeePrice")]
        public decimal MonthlyPrice { get; set; }
        /// <summary>
        /// Nullable, so a row with no limit keeps null here instead of 0; the same holds for
        /// MaximumQuantity.
        /// </summary>
        [Alias("MinimumQty")]
        public int? MinimumQuantity { get; set; }
        [Alias("MaximumQuantity")]
        public int? MaximumQuantity { get; set; }
        /// <summary>
        /// BasicUserFee, LicenseType and Info carry no Alias and map to columns of the same name.
        /// BasicUserFee is held as text rather than as a decimal price.
        /// </summary>
        public string BasicUserFee { get; set; }
        public string LicenseType { get; set; }
        public string Info { get; set; }
    }
}
