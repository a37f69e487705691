/*
 * One ResourcePicture row per resource, holding its picture as byte arrays at several sizes plus
 * the original, and the time they were last updated.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO
{
    [Alias("ResourcePicture")]
    public class ResourcePictureDTO
    {
        [PrimaryKey]
        public int ResourceId { get; set; } /* Reference to table Ress */

        public byte[] Image16 { get; set; }

        public byte[] Image24 { get; set; }

        public byte[] Image36 { get; set; }

        public byte[] Image48 { get; set; }

        public byte[] Image64 { get; set; }

        public byte[] Image128 { get; set; }

        public byte[] Image256 { get; set; }

        public byte[] ImageOriginal { get; set; }

        /// <summary>
        /// Not nullable, so a new object holds DateTime.MinValue until this is set.
        /// </summary>
        public DateTime LastUpdated { get; set; }

    }
}
