/*
 * Plain data shapes for document revision listings and lock status, returned by the list-revisions
 * and get-lock-status requests.
 */
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.Document.ServiceModel.DTO
{
    public class DocumentRevisionDTO
    {
        public int RevisionId { get; set; }

        public int ActionId { get; set; }

        public int? ResourceId { get; set; }

        public string ResourceName { get; set; }

        public DateTime Timestamp { get; set; }
    }


    public class DocumentLockStatusDTO
    {
        public bool Locked { get; set; }

        /// <summary>
        /// Alias gives RessNavn as the stored column name for this property.
        /// </summary>
        [Alias("RessNavn")]
        public string LockedByResourceName { get; set; }
    }
}
