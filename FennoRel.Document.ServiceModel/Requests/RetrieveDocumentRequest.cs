/*
 * GET /document request that names a document by RefType and RefId, with an optional revision,
 * output format and download file name, all read from the query string.
 */
using ServiceStack;
using FennoRel.Document.ServiceModel.DTO;

namespace FennoRel.Document.ServiceModel.Requests
{
    [Route("/document", "GET")]
    [Api("Retrive a document.")]
    public class RetrieveDocumentRequest
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefType { get; set; }

        [ApiAllowableValues("RefId", 0, int.MaxValue)]
        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefId { get; set; }

        [ApiMember(Name = "Revision", Description = "Revision for the document, if nothing is set return latest", DataType = "integer", ParameterType = "query", IsRequired = false)]
        public int? Revision { get; set; }

        /// <summary>
        /// Retrieval lists more formats than saving does, adding pdf and the image formats jpg,
        /// jpeg, png, gif, tiff and emf; when Format is left empty, the description gives html.
        /// </summary>
        [ApiAllowableValues("Format", "htm", "html", "txt", "text", "docx", "pdf", "rtf", "doc", "mht", "odt", "jpg", "jpeg", "png", "gif", "tiff", "emf")]
        [ApiMember(Name = "Format", Description
            = "Return type of content.\nDefault: html\nSupported: html, htm, txt, text, docx, pdf, rtf, doc, mht, odt, jpg, jpeg, png, gif, tiff, emf"
            , DataType = "string", ParameterType = "query", IsRequired = false)]
        public string Format { get; set; }

        /// <summary>
        /// When this is set to a name such as report.pdf, the server tries to make the client
        /// download the content under that name.
        /// </summary>
        [ApiMember(Name = "DownloadFileName", Description = "If set the server will try and force the client to download the file with the requested file name", DataType = "string", ParameterType = "query", IsRequired = false)]
        public string DownloadFileName { get; set; }
    }
}
