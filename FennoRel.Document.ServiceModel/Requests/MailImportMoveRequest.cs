/*
 * Route for moving a mail import to another reference, with all three values taken from the URL
 * path.
 */
using ServiceStack;

namespace FennoRel.Document.ServiceModel.Requests
{
    [Route("/mailimport/{Id}/move/{RefType}/{RefId}", "GET")]
    public class MailImportMoveRequest
    {
        [ApiMember(Description = "Mail import id", IsRequired = true, DataType = "int")]
        public int Id { get; set; }

        /// <summary>
        /// RefType and RefId together name the target, for example RefType 1 with RefId 42 picks
        /// job 42.
        /// </summary>
        [ApiMember(Description = "RefType, 1 = Job, 2 = Ressource, 3 = Pipeline, 4 = ArpAccount, 5 = Task", IsRequired = true, DataType = "int")]
        public int RefType { get; set; }

        [ApiMember(Description = "Refid", IsRequired = true, DataType = "int")]
        public int RefId { get; set; }
    }
}
