/*
 * Row shape for the MailImportAttachment table, one attachment per row, tied to its mail by
 * MailImportId.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Document.ServiceModel.DTO
{
    [Alias("MailImportAttachment")]
    public class MailImportAttachmentDTO
    {
        /// <summary>
        /// The database assigns this key on insert, and the column is named AttachmentId.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("AttachmentId")]
        public int Id { get; set; }

        public int MailImportId { get; set; }

        public string ContentId { get; set; }

        public string ContentType { get; set; }

        public string Filename { get; set; }

        public int? Filesize { get; set; }
    }
}
