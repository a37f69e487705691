/*
 * Describes a GET request that returns a list of documents for a path written with display names,
 * each with its parent id.
 */
namespace FennoRel.Documents.ServiceModel.Requests
{
    using System.Collections.Generic;
    using DTO;
    using ServiceStack;
    
    [Route("/documents/info/display", "GET")]
    [Api(Description = "Gets a list of documents at the requested path, created using display names.")]   
    public class DocumentsListByDisplayNameRequest : IReturn<List<DocumentWithParentDTO>>
    {
        /// <summary>
        /// The route has no placeholder, so the whole path is sent as one query string value.
        /// </summary>
        [ApiMember(Name = "DisplayNamePath", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string DisplayNamePath { get; set; }
    }
}
