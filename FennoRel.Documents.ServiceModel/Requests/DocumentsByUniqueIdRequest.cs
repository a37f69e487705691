/*
 * Describes a GET request that finds one document by its unique id and storage provider id, with
 * DocumentWithParentDTO as the typed response.
 */
namespace FennoRel.Documents.ServiceModel.Requests
{
    using DTO;
    using ServiceStack;

    [Route("/documents/info/unique", "GET")]
    [Api(Description = "Gets the document with the requested unique id")]
    public class DocumentsByUniqueIdRequest : IReturn<DocumentWithParentDTO>
    {
        /// <summary>
        /// Both required values come from the query string.
        /// </summary>
        [ApiMember(Name = "UniqueId", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string UniqueId { get; set; }

        [ApiMember(Name = "StorageProviderId", ParameterType = "query", DataType = "integer", IsRequired = true)]
        public int StorageProviderId { get; set; }

    }
}
