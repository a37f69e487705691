/*
 * Rich-text request whose RefType and RefId bind from the route segments. The Obsolete attribute
 * makes every use raise a build warning.
 */
using ServiceStack;
using FennoRel.Storage.ServiceModel.DTO;

namespace FennoRel.Storage.ServiceModel.Requests
{
    [System.Obsolete("Use DocumentService instead.")]
    [Api("Obsolete: Use DocumentService/RetrieveDocumentRequest instead."), Route("/storage/richtext/{refType}/{refId}")]
    public class RichTextRequest
    {
        public int RefType { get; set; }

        public int RefId { get; set; }
    }
}
