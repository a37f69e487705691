/*
 * Describes one subscription type row for ServiceStack. Attributes from
 * ServiceStack.DataAnnotations bind the class to the Subs table and rename a few properties to
 * their columns, and ApiMember on every property lists it in the service's API metadata.
 * Properties without an Alias read and write a column of the same name. Most value fields are
 * nullable, so an empty column comes back as null rather than a default.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.FinanceAdministration.ServiceModel.DTO.Subscription
{
    /// <summary>
    /// Maps to the Subs table, the subscription type that customer subscriptions reference through
    /// SubscriptionId.
    /// </summary>
    [Alias("Subs")]
    public class SubscriptionDTO
    {
        /// <summary>
        /// Database-assigned key, aliased to the SubsId column.
        /// </summary>
        [ApiMember]
        [AutoIncrement]
        [PrimaryKey]
        [Alias("SubsId")]
        public int Id { get; set; }
        /// <summary>
        /// No Alias, so this reads the Title column; as a string it can also be null.
        /// </summary>
        [ApiMember]
        public string Title { get; set; }
        [ApiMember]
        [Alias("CompId")]
        public int CompanyId { get; set; }
        /// <summary>
        /// Bound to SubsPricePeriod; null here means no period is stored, not a period of zero.
        /// </summary>
        [Alias("SubsPricePeriod")]
        [ApiMember]
        public int? PricePeriod { get; set; }
        [ApiMember]
        public int? CurrencyId { get; set; }
        [ApiMember]
        public decimal? AdministrationChangeFee { get; set; }
        [ApiMember]
        public int? DefaultAgreementPeriod { get; set; }
        [ApiMember]
        public int? DefaultNoticePeriodDays { get; set; }
        [ApiMember]
        public int? DefaultInvoiceIntervalType { get; set; }
        /// <summary>
        /// Type and number are separate nullable columns, so either can be null while the other is
        /// set.
        /// </summary>
        [ApiMember]
        public int? DefaultInvoiceIntervalNumber { get; set; }
        /// <summary>
        /// Non-nullable, unlike the other Default fields, so it always carries a value, false when
        /// unset.
        /// </summary>
        [ApiMember]
        public bool DefaultInvoiceForward { get; set; }
        [ApiMember]
        public decimal? DefaultIndexationYearlyPrc { get; set; }
        [ApiMember]
        public DateTime? IndexationLastUpdate { get; set; }
        /// <summary>
        /// Two related fields of different types: DeliveryFrequence is an int, DeliveryFrequenceNum
        /// a string.
        /// </summary>
        [ApiMember]
        public int? DeliveryFrequence { get; set; }
        [ApiMember]
        public string DeliveryFrequenceNum { get; set; }
        [ApiMember]
        public int? SubscriptionSeq { get; set; }
        [ApiMember]
        public int? DefaultDeliveryMethod { get; set; }
        [ApiMember]
        public int? DepartmentId { get; set; }
        [ApiMember]
        public int? JobTypeId { get; set; }
        [ApiMember]
        public int? ProductId { get; set; }
        [ApiMember]
        public string InvoiceTitle { get; set; }
        /// <summary>
        /// The three introductory and three final texts are six distinct columns, matched by exact
        /// property name because none has an Alias.
        /// </summary>
        [ApiMember]
        public string InvIntroductoryText1 { get; set; }
        [ApiMember]
        public string InvIntroductoryText2 { get; set; }
        [ApiMember]
        public string InvIntroductoryText3 { get; set; }
        [ApiMember]
        public string JobNameText { get; set; }
        [ApiMember]
        public string InvFinalText1 { get; set; }
        [ApiMember]
        public string InvFinalText2 { get; set; }
        [ApiMember]
        public string InvFinalText3 { get; set; }
        [ApiMember]
        public string InvPhaseStart { get; set; }
        [ApiMember]
        public string InvPhaseSubs { get; set; }
        [ApiMember]
        public int? TemplateInvoiceId { get; set; }
        /// <summary>
        /// Like DefaultInvoiceForward, this is a non-nullable flag, so a new instance starts as
        /// false.
        /// </summary>
        [ApiMember]
        public bool CustomProcedureRequired { get; set; }
    }
}
