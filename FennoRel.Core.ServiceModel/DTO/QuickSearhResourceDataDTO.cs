/*
 * Maps QuickSearhResourceData rows for quick search results, keyed by EmpId and KeyId together.
 * Two computed properties that are never stored build a string identifier.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO
{
    [Alias("QuickSearhResourceData")]
    public  class QuickSearhResourceDataDTO
    {
        /// <summary>
        /// Joins Type and ResourceId, not the KeyId key, so ResourceId 42 gives "Resource42".
        /// Ignore keeps it out of the table mapping.
        /// </summary>
        [Ignore]
        public string Id { get { return Type + ResourceId; } }
        /// <summary>
        /// A constant, so every row of this type reports the same value.
        /// </summary>
        [Ignore]
        public string Type { get { return "Resource"; } }
        /// <summary>
        /// EmpId and KeyId together form the composite primary key, and ResourceId is not part of
        /// it.
        /// </summary>
        [PrimaryKey]
        public int EmpId { get; set; }
        [PrimaryKey]
        public int KeyId { get; set; }
        public int ResourceId { get; set; }
        public int ResourceTypeId { get; set; }
        public string ResourceIcon { get; set; }
        public string ResourceName { get; set; }
        public string Tel1 { get; set; }
        public string Tel2 { get; set; }
        public string TelMobil { get; set; }
        public string Webadr { get; set; }
        public string Email { get; set; }
        public int? Sex { get; set; }
        public string LinkedInURI { get; set; }
        public string SkypeAddress { get; set; }
        public string TwitterAddress { get; set; }
        public string FaceBookAddress { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Stored as an int, unlike the bool IsActive above.
        /// </summary>
        public int IsFavorite { get; set; }
        public int? ContactId { get; set; }
        public string CountryCd { get; set; }
        public string CountryName { get; set; }
        public string BusinessCode { get; set; }
        public string BusinessName { get; set; }
        public string ParentResourceName { get; set; }
        public string ResourceNameClean { get; set; }
        public string ResourceTypeName { get; set; }
        public string GooglePlusAddress { get; set; }
        public string YouTubeChannelAddress { get; set; }
        public string IconBackground { get; set; }
        public string Icon { get; set; }
    }
}
