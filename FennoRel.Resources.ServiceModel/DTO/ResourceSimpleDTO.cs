/*
 * Reads the same aliased table as Resource but maps a smaller set of columns: identity, address,
 * phones, audit fields, a few personal fields and social links. Login, import, language and
 * contact permission settings are left out.
 */
using System;
using FennoRel.Core.ServiceModel.DTO;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    /// <summary>
    /// This class represents a basic resource in FennoRel, not used for users
    /// </summary>
    [Alias("Ress")]
    public class ResourceSimpleDTO
    {
        /// <summary>
        /// As in Resource, Id is the primary key without AutoIncrement, so any insert through this
        /// type supplies the key value itself.
        /// </summary>
        [Alias("RessID")]
        [PrimaryKey]
        public int Id { get; set; }
        [Alias("RessNavn")]
        public string Name { get; set; }
        [Alias("RessTypeID")]
        public int TypeId { get; set; }
        [Alias("AdrL1")]
        public string Address1 { get; set; }
        [Alias("AdrL2")]
        public string Address2 { get; set; }
        [Alias("LandekodeID")]
        public string Country { get; set; }
        [Alias("PostKodeID")]
        public string PostCode { get; set; }
        [Alias("ByNavn")]
        public string City { get; set; }
        [Alias("Webadr")]
        public string WebAddress { get; set; }
        [Alias("Tel1")]
        public string Phone1 { get; set; }
        [Alias("Tel2")]
        public string Phone2 { get; set; }
        [Alias("TelMobil")]
        public string CellPhone { get; set; }
        public string Fax { get; set; }
        [Alias("RessAktiv")]
        public bool IsActive { get; set; }
        public string Comment { get; set; }
        public string Email { get; set; }
        [Alias("ParentResId")]
        public int? ParentResourceId { get; set; }
        /// <summary>
        /// Matching properties use the same aliases as Resource, so both types read the same stored
        /// values for a given row.
        /// </summary>
        [Alias("ResInitials")]
        public string Initials { get; set; }
        public string PublicRegistrationNumber { get; set; }

        //Standard audit fields
        [Alias("CreateId")]
        public int? CreateByResourceId { get; set; }
        public DateTime? CreateDate { get; set; }
        [Alias("UpdateId")]
        public int? UpdatedByResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }

        public int? Sex { get; set; }
        public DateTime? Birthday { get; set; }
        public string Department { get; set; }
        public DateTime? LastLoginDate { get; set; }
        public string LinkedInURI { get; set; }
        public string SkypeAddress { get; set; }
        public string FaceBookAddress { get; set; }
        public string TwitterAddress { get; set; }

        /// <summary>
        /// Ignore means OrmLite never fills CompanyId, so after a read it stays 0 unless other code
        /// sets it. Unlike the Resource version, it is non-nullable and has no References
        /// attribute.
        /// </summary>
        [Alias("CompId")]
        [Ignore]
        public int CompanyId { get; set; }
    }
}
