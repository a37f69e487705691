/*
 * Defines the ServiceStack request messages to approve a price quote follow-up entry, reject it,
 * or add an approver to it. Each class binds the {Id} segment of its POST route to its Id
 * property. Its IReturn type tells typed clients what the response deserializes to.
 */
using ServiceStack;
using FennoRel.Follow_Up.ServiceModel.DTOs;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    [Route("/FollowUp/pricequote/{Id}/approve", "POST", Summary = "Price Quote follow-up entry approve")]
    public class FollowupPriceQuoteApprove : IReturn<bool>
    {
        [ApiMember(Name = "id", ParameterType = "path", DataType = "Int", Description = "Id of the entry you wish to approve", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Comment is not part of the route template, so ServiceStack fills it from the query string or
    /// body. It stays null when the caller sends none.
    /// </summary>
    [Route("/FollowUp/pricequote/{Id}/reject", "POST", Summary = "Price Quote follow-up entry reject")]
    public class FollowupPriceQuoteReject : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", Description = "Id of the entry you wish to reject", IsRequired = true)]
        public int Id { get; set; }
        [ApiMember(Name = "Comment", ParameterType = "path", DataType = "String", Description = "A rejection comment", IsRequired = false)]
        public string Comment { get; set; }
    }

    [Route("/FollowUp/pricequote/{Id}/approver/{ResourceId}/resource", "POST", Summary = "Price Quote follow-up entry add approver")]
    public class FollowupPriceQuoteAddApprover : IReturn<int>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", Description = "Id of the entry you wish to reject", IsRequired = true)]
        public int Id { get; set; }
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "Int", Description = "The Id of the approver you wish to add to this entry.", IsRequired = true)]
        public string ResourceId { get; set; }
    }
}
