/*
 * Row shape for the MailImport table, holding the header fields of one imported mail and where it
 * was filed, with the Archived fields recording the reference it went under and who filed it.
 * Almost every column is nullable, so a row with only some values filled still maps onto this
 * type.
 */
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.Document.ServiceModel.DTO
{
    [Alias("MailImport")]
    public class MailImportDTO
    {
        /// <summary>
        /// The database generates this key on insert, and the column is named MailImportId.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("MailImportId")]
        public int Id { get; set; }

        public int? OwnerResourceId { get; set; }

        public string ServerMessageId { get; set; }

        public DateTime? MailDate { get; set; }

        public DateTime? MailDateReceived { get; set; }

        public string MailFromEmail { get; set; }

        public string MailSubject { get; set; }

        public int? MailPriority { get; set; }

        public string MailToDisplay { get; set; }

        public string MailCcDisplay { get; set; }

        public string MailFromDisplayName { get; set; }

        public string MailSubFolder { get; set; }

        public bool? MailIsFlagged { get; set; }

        public string MailFromDisplay { get; set; }

        public int? Archived { get; set; }

        public DateTime? ImportDate { get; set; }

        public int? ArchivedByResourceId { get; set; }

        public DateTime? ArchivedUpdateDate { get; set; }

        public int? ArchivedRefType { get; set; }

        public int? ArchivedRefId { get; set; }

        public int? SuggestedResourceId { get; set; }

        public int? SuggestedJobId { get; set; }

        public string MailToEmail { get; set; }

        public string MailToDisplayName { get; set; }

        /// <summary>
        /// Ignore keeps these two values out of database reads and writes, so they stay at their
        /// defaults unless a caller fills them in.
        /// </summary>
        [Ignore]
        public int AttachmentsCount { get; set; }

        [Ignore]
        public string ShortPlainText { get; set; }
    }
}
