/*
 * Defines the document record stored in the Documents table, and a subtype that adds a nullable
 * parent id, which both request types return.
 */
namespace FennoRel.Documents.ServiceModel.DTO
{
    using System;
    using System.Collections.Generic;
    using ServiceStack.DataAnnotations;

    [Alias("Documents")]
    public class DocumentDTO
    {
        /// <summary>
        /// The database assigns this key on insert, so callers leave it unset.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        public int DocumentId { get; set; }

        public int StorageProviderId { get; set; }

        public string UniqueId { get; set; }

        public string DisplayName { get; set; }

        public string MimeType { get; set; }

        public long? Size { get; set; }

        public DateTime Created { get; set; }

        public DateTime Modified { get; set; }

        public bool InheritRights { get; set; }

        /// <summary>
        /// OrmLite skips this property, so the child tree is never stored or loaded as a column.
        /// </summary>
        [Ignore]
        public List<DocumentDTO> Children { get; set; }
    }

    public class DocumentWithParentDTO : DocumentDTO
    {
        public int? ParentId { get; set; }
    }
}
