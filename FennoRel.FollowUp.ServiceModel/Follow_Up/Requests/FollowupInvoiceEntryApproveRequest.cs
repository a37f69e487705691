/*
 * Defines the POST /FollowUp/invoice/{Id}/approve request, which approves one invoice entry and
 * returns a bool.
 */
using ServiceStack;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    [Route("/FollowUp/invoice/{Id}/approve", "POST", Summary="Sales Invoices follow-up approve entry")]
    public class FollowupInvoiceEntryApproveRequest : IReturn<bool>
    {
        /// <summary>
        /// This is taken from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, 
            Description = "Id of the entry that you wish to approve.")]
        public int Id { get; set; }
    }
}
