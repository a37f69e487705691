/*
 * Routes for listing a mail import's attachments and for fetching move targets of a given type.
 */
using ServiceStack;

namespace FennoRel.Document.ServiceModel.Requests
{
    [Route("/mailimport/{Id}/attachments")]
    public class MailImportAttachmentsRequest
    {
        [ApiMember(Description = "Mail import id", DataType = "int")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Both routes bind to this type, so RefId stays null when the shorter path is used.
    /// </summary>
    [Route("/mailimport/move/{Id}/{RefId}", "GET")]
    [Route("/mailimport/move/{Id}", "GET")]
    public class MailImportMoveTypeRequest
    {
        [ApiMember(Description = "The type Id to get items from. 1 = all jobs, 2 = Active jobs, 3 = resources, 4 = pipeline, 5 = creditor or debitor")]
        public int Id { get; set; }

        public int? RefId { get; set; }
    }
}
