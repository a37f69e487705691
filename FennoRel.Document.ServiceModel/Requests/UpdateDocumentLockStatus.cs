/*
 * Two requests on /document/lock: GET reads whether a document is locked and by whom, and POST
 * sets or clears the lock. Both name the document by RefType and RefId; GET takes them from the
 * query string and POST from the form body.
 */
using ServiceStack;
using FennoRel.Document.ServiceModel.DTO;

namespace FennoRel.Document.ServiceModel.Requests
{
    [Route("/document/lock", "GET")]
    [Api("Returns information about the lock status of the document")]
    public class GetDocumentLockStatus : IReturn<DocumentLockStatusDTO>
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefType { get; set; }

        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, int.MaxValue)]
        public int RefId { get; set; }
    }

    /// <summary>
    /// IReturnVoid gives typed clients no response value, so to see the resulting state a caller
    /// sends GetDocumentLockStatus afterwards.
    /// </summary>
    [Route("/document/lock", "POST")]
    [Api("Changes the lock status of a document, you can only lock the document if no one else has aquired the lock. You can only unlock the document when it is yours")]
    public class UpdateDocumentLockStatus : IReturnVoid   
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "form", IsRequired = true)]
        public int RefType { get; set; }

        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "form", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, int.MaxValue)]
        public int RefId { get; set; }

        /// <summary>
        /// True asks to take the lock, and false asks to release it.
        /// </summary>
        [ApiMember(Name = "Lock", Description = "If the document should be locked or unlocked", DataType = "boolean", ParameterType = "form", IsRequired = true)]
        public bool Lock { get; set; }
    }
}
