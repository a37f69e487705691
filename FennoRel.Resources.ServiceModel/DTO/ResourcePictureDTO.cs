/*
 * Stores the picture of one resource as byte arrays at several fixed sizes plus the original,
 * keyed by ResourceId, together with a LastUpdated timestamp.
 */
using System;

using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    [Alias("ResourcePicture")]
    public class ResourcePictureDTO
    {
        [PrimaryKey]
        public int ResourceId { get; set; }
        
        public byte[] Image16 { get; set; }
        public byte[] Image24 { get; set; }
        public byte[] Image36 { get; set; }
        public byte[] Image48 { get; set; }
        public byte[] Image64 { get; set; }
        public byte[] Image128 { get; set; }
        public byte[] Image256 { get; set; }
        public byte[] ImageOriginal { get; set; }
        /// <summary>
        /// LastUpdated is non-nullable, so an unset value defaults to DateTime.MinValue.
        /// </summary>
        public DateTime LastUpdated { get; set; }
    }
}
