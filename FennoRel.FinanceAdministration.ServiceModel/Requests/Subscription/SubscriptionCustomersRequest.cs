/*
 * Declares ServiceStack request types for subscriptions and customer subscriptions. Each route
 * template fills the property whose name matches a placeholder, and several routes can share one
 * class. The create/update request reuses the customer subscription DTO as its body.
 */
using ServiceStack;
using FennoRel.FinanceAdministration.ServiceModel.DTO.Subscription;

namespace FennoRel.FinanceAdministration.ServiceModel.Requests.Subscription
{
    /// <summary>
    /// Three routes share this request: the first sets only SubscriptionId, the third sets only
    /// CustomerId, and /CustomerSubscriptions leaves both null.
    /// </summary>
    [Route("/Subscription/{SubscriptionId}/Customers", "GET", Summary = "Get all customer subscriptions for subscription type")]
    [Route("/CustomerSubscriptions", "GET", Summary = "Get all subscriptions for all customers")]
    [Route("/Customer/{CustomerId}/Subscriptions", "GET", Summary="Get subscriptions for customers")]
    public class ListSubscriptionCustomersRequest : IReturn<SubscriptionCustomerDTO>
    {
        [ApiMember]
        public int? CustomerId { get; set; }
        [ApiMember]
        public int? SubscriptionId { get; set; }
    }

    [Route("/Subscriptions", "GET", Summary = "Get a list of all Subscriptions")]
    public class ListSubscriptionsRequest : IReturn<SubscriptionDTO>
    {
    }

    /// <summary>
    /// Inherits every field of SubscriptionCustomerDTO, so the posted body is the customer
    /// subscription itself; both verbs bind to the same shape.
    /// </summary>
    [Route("/CustomerSubscription", "POST", Summary="Update a Customer Subscription")]
    [Route("/CustomerSubscription", "PUT", Summary="Create a new Customer Subscription")]
    public class PostSubscriptionCustomerRequest : SubscriptionCustomerDTO, IReturn<SubscriptionCustomerDTO>
    {

    }
    /// <summary>
    /// Unlike the other requests here, it declares no IReturn type, so a typed client must name the
    /// response type itself.
    /// </summary>
    [Route("/Subscription/{Id}", "GET", Summary="Get a single Subscription by Id")]
    public class SubscriptionByIdRequest
    {
        [ApiMember(IsRequired=true, ParameterType="path")]
        public int Id { get; set; }
    }

    [Route("/CustomerSubscription/{IdOrNumber}", "GET", Summary="Get Customer Subscription by Id or Number")]
    public class SubscriptionCustomerByIdRequest : IReturn<SubscriptionCustomerDTO>
    {
        /// <summary>
        /// A string, so one route accepts either form in the path; telling an Id from a Number is
        /// left to the handling service.
        /// </summary>
        public string IdOrNumber { get; set; }
    }

    [Route("/Subscription/{Id}/PriceList", "GET", Summary="Used to rendering the price list on vendor-site.example")]
    public class SubscriptionItemsForPriceListRequest : IReturn<SubscriptionItemsForPriceListDTO>
    {
        /// <summary>
        /// Filled from the {Id} segment and names the subscription whose items make up the price
        /// list.
        /// </summary>
        public int Id { get; set; }
    }
}
