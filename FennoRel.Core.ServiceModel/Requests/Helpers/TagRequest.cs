/*
 * ServiceStack request DTOs for tags. A single tag is fetched by id. One tag or a list of tag
 * texts can be inserted against a reference id and reference type. Tags can be listed, optionally
 * filtered by the same reference pair. Each Route attribute binds a URL and verbs to a class, and
 * IReturn names the response type a typed client gets back.
 */
using System.Collections.Generic;

using ServiceStack;

using FennoRel.Core.ServiceModel.DTO.Helpers;

namespace FennoRel.Core.ServiceModel.Requests.Helpers
{
    /// <summary>
    /// The {TagId} path segment binds to TagId, and this route matches only GET.
    /// </summary>
    [Route("/core/tag/{TagId}", "GET")]
    [Api("Get a single tag")]
    public class TagRequest : IReturn<TagDTO>
    {
        [ApiMember(Name = "TagId", Description = "Return a single tag by its id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int TagId { get; set; }
    }

    [Api("Insert a single tag")]
    [Route("/core/tag", "PUT,POST")]
    public class InsertTagRequest : IReturn<TagDTO>
    {
        [ApiMember(Name = "Tag", Description = "Tag text", ParameterType = "form", DataType = "int", IsRequired = true)]
        public string Tag { get; set; }

        /// <summary>
        /// ReferenceId and ReferenceType together identify the object the tag is attached to; the
        /// documented names RefId and RefType differ from the property names.
        /// </summary>
        [ApiMember(Name = "RefId", Description = "Reference Id (Job id, task id, etc etc)", ParameterType = "form", DataType = "int", IsRequired = true)]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "RefType", Description = "Reference Type", ParameterType = "form", DataType = "int", IsRequired = true)]
        public int ReferenceType { get; set; }
    }

    /// <summary>
    /// This shares "/core/tags" with TagsRequest, and the verb picks the class: PUT or POST comes
    /// here, GET goes to TagsRequest.
    /// </summary>
    [Api("Insert a list of tags")]
    [Route("/core/tags", "PUT,POST")]
    public class InsertMultiplyTagsRequest : IReturn<TagDTO>
    {
        [ApiMember(Name = "Tags", Description = "Lsit of tags", ParameterType = "form", DataType = "int", IsRequired = true)]
        public List<string> Tags { get; set; }

        [ApiMember(Name = "RefId", Description = "Reference Id (Job id, task id, etc etc)", ParameterType = "form", DataType = "int", IsRequired = true)]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "RefType", Description = "Reference Type", ParameterType = "form", DataType = "int", IsRequired = true)]
        public int ReferenceType { get; set; }
    }

    [Api("Get a single tag")]
    [Route("/core/tags", "GET")]
    public class TagsRequest : IReturn<List<TagDTO>>
    {
        /// <summary>
        /// Nullable so an omitted query value stays null rather than becoming zero; either filter
        /// may be left out.
        /// </summary>
        [ApiMember(Name = "RefId", Description = "Reference Id", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ReferenceId { get; set; }

        [ApiMember(Name = "RefType", Description = "Reference Type", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ReferenceType { get; set; }
    }
}
