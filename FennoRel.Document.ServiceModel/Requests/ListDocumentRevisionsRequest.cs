/*
 * GET /document/revisions request for the document picked by RefType and RefId; typed clients get
 * back a list of DocumentRevisionDTO.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.Document.ServiceModel.DTO;

namespace FennoRel.Document.ServiceModel.Requests
{
    [Api("List document revisions")]
    [Route("/document/revisions", "GET")]
    public class ListDocumentRevisionsRequest : IReturn<List<DocumentRevisionDTO>>
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefType { get; set; }

        /// <summary>
        /// The API metadata advertises a range of 0 through int.MaxValue, so negative ids fall
        /// outside it.
        /// </summary>
        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, int.MaxValue)]
        public int RefId { get; set; }
    }
}
