/*
 * POST or PUT /document request that stores content for a RefType and RefId pair, with the body
 * taken as a raw stream.
 */
using ServiceStack;
using ServiceStack.Web;
using System.IO;

namespace FennoRel.Document.ServiceModel.Requests
{
    /// <summary>
    /// IRequiresRequestStream makes ServiceStack skip body deserialization and hand the unread body
    /// to RequestStream, so the query string carries the other fields.
    /// </summary>
    [Api("Save document.")]
    [Route("/document", "POST, PUT")]
    public class SaveDocumentRequest : IRequiresRequestStream
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefType { get; set; }

        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, int.MaxValue)]
        public int RefId { get; set; }

        /// <summary>
        /// Saving lists no pdf or image formats, a narrower set than retrieval.
        /// </summary>
        [ApiAllowableValues("Format", "htm", "html", "txt", "text", "docx", "rtf", "mht", "doc", "odt")]
        [ApiMember(Name = "Format", Description = "Return type of content.\nDefault: html\nSupported: html, htm, text, txt, docx, rtf, mht, doc, odt"
            , DataType = "string", ParameterType = "query", IsRequired = false)]
        public string Format { get; set; }

        [ApiMember(Name = "Content", Description = "Document content", DataType = "string", ParameterType = "body", IsRequired = true)]
        public Stream RequestStream { get; set; }
    }
}
