/*
 * Defines the GET /FollowUp/pricequotes request, which takes an optional ResourceId and declares a
 * list of FollowUpPriceQuoteForApprovalDTO as its reply.
 */
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using FennoRel.Follow_Up.ServiceModel.DTOs;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Requesting all pricequotes for the follow-up.
    /// </summary>
    [Route("/FollowUp/pricequotes", "GET", Summary = "Price Quote follow-up list")]
    public class FollowUpPriceQuotesRequest : IReturn<List<FollowUpPriceQuoteForApprovalDTO>>
    {
        /// <summary>
        /// The type is nullable, so omitting it in the query string leaves it null rather than 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "Int", IsRequired = false,
                   Description = "Id of the person you wish to get the entry list for.")]
        public int? ResourceId { get; set; }
    }
}
