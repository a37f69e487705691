/*
 * Nests the TableChangeLog row class inside an otherwise empty InfrastructureDTO, so callers name
 * it InfrastructureDTO.TableChangeLog. Each row records one change with its date, key, column, and
 * old and new values, which are held as strings whatever the column's type.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO.Infrastructure {
    public class InfrastructureDTO {

        [Alias("TableChangeLog")]
        public class TableChangeLog {
            [AutoIncrement]
            [PrimaryKey]
            public int Id { get; set; }
            public System.DateTime? LogDate { get; set; }
            public int? PrimaryKeyId { get; set; }
            /// <summary>
            /// Description only labels the property; the column read is DataDicColId, from Alias.
            /// </summary>
            [Description("DataDicCol")]
            [Alias("DataDicColId")]
            public int? DataDictionaryId { get; set; }

            [Alias("OldRefId")]
            public int? OldReferenceId { get; set; }

            [Alias("NewRefId")]
            public int? NewReferenceId { get; set; }

            public int? LogType { get; set; }
            public int? RessourceId { get; set; }
            public string ColumnName { get; set; }
            public string OldValue { get; set; }
            public string NewValue { get; set; }
            public int? Action { get; set; }

            [Alias("LogdRefId")]
            public int? LogReferenceId { get; set; }

            [Alias("ItemSourceRefType")]
            public int? ItemSourceReferenceType { get; set; }

            [Alias("ItemSourceRefId")]
            public int? ItemSourceReferenceId { get; set; }
        }
    }
}
