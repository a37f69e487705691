/*
 * Defines the POST request that adds an approver to a follow-up invoice entry through two routes.
 * Unlike the material and mileage variants, it declares a bool reply.
 */
using ServiceStack;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    /// <summary>
    /// Adds an approver to a follow-up invoice entry.
    /// </summary>
    [Route("/FollowUp/invoice/{Id}/approver/resource/{ResourceId}", "POST",Summary="Add approver")]
    [Route("/FollowUp/invoice/{Id}/approver", "POST",Summary="Add approver ")]
    public class FollowupInvoiceEntryAddApproverRequest : IReturn<bool>
    {
        /// <summary>
        /// This is filled from the {Id} segment, which both routes contain.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, 
            Description = "Id of the entry that you wish to add an approver to.")]
        public int Id { get; set; }

        /// <summary>
        /// This is documented as a path value, yet the shorter route has no {ResourceId} segment,
        /// so there it has to come from the query string.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "Int", IsRequired = true, 
            Description = "Id of the approver to add to the invoice entry")]
        public int ResourceId { get; set; }
    }
}
