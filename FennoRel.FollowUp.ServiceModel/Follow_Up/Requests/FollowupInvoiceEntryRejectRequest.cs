/*
 * Defines the POST /FollowUp/invoice/{Id}/reject request, which rejects one invoice entry with a
 * reason and returns a bool.
 */
using ServiceStack;

namespace FennoRel.Follow_Up.ServiceModel.Requests
{
    [Route("/FollowUp/invoice/{Id}/reject", "POST", Summary="Sales Invoices follow-up reject entry")]
    public class FollowupInvoiceEntryRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, 
            Description = "Id of the entry that you wish to reject.")]
        public int Id { get; set; }

        /// <summary>
        /// This is documented as a path parameter, but the route has no {Comment} segment, so the
        /// value must come from outside the path.
        /// </summary>
        [ApiMember(Name = "Comment", ParameterType = "path", DataType = "String", IsRequired = true, 
            Description = "A comment to why the entry was rejected.")]
        public string Comment { get; set; }
    }
}
