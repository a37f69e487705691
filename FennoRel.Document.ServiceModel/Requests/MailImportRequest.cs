/*
 * DELETE route that addresses a single mail import by the Id in its path.
 */
using ServiceStack;

namespace FennoRel.Document.ServiceModel.Requests
{
    [Route("/mailimport/{Id}", "DELETE")]
    public class MailImportRequest
    {
        [ApiMember(Description = "Mail import id", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
