/*
 * Two OrmLite mappings share the RichTextStorage table through Alias. The full class carries
 * timestamps, editor id, plain text and the RefType/RefId pair. The lookup class maps only the key
 * and that pair, so queries can read ids without loading the text column.
 */
using System;

using ServiceStack.DataAnnotations;

namespace FennoRel.Storage.ServiceModel.DTO
{
    [Alias("RichTextStorage")]
    public class RichTextStorageDTO
    {
        /// <summary>
        /// The database assigns this key on insert, so any value set beforehand is not written.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        public int RichTextStorageId {
            get; set;
        }

        public DateTime? Created {
            get; set;
        }

        public DateTime? LastModified {
            get; set;
        }

        public int? LastModifiedByRessId {
            get; set;
        }

        public string PlainText {
            get; set;
        }

        public int RefType {
            get; set;
        }


        public int RefId {
            get; set;
        }
    }

    [Alias("RichTextStorage")]
    public class RichTextStorageIdLookupDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        public int RichTextStorageId {
            get; set;
        }


        public int RefType {
            get; set;
        }


        public int RefId {
            get; set;
        }
    }
}
