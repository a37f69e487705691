/*
 * Shared base for resource kinds stored in the Ress table: identity, name and initials, phones,
 * web and social addresses, postal address, audit stamps, active flag and language settings.
 * ContactDTO and ProspectDTO inherit it, and the customer requests return it, so a change here
 * alters their columns and payloads too. Aliases map the English property names to the table's
 * column names.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO
{
    [Alias("Ress")]
    public class ResourceCommonDTO
    {
        /// <summary>
        /// Database-generated key in column RessID; it stays 0 on an object not yet inserted.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RessID")]
        public int Id { get; set; }

        [Alias("ResInitials")]
        public string Initials { get; set; }

        /// <summary>
        /// Type of resource, persisted in RessTypeID but left out of serialized payloads, so
        /// clients neither see nor set it.
        /// </summary>
        [IgnoreDataMember]
        [Alias("RessTypeID")]
        public int TypeId { get; set; }

        /// <summary>
        /// This is the only property here documented as required; ApiMember flags describe the API
        /// metadata and do not validate input.
        /// </summary>
        [Alias("RessNavn")]
        [ApiMember(IsRequired = true)]
        public string Name { get; set; }

        [Alias("Tel1")]
        [ApiMember(IsRequired = false)]
        public string Phone1 { get; set; }

        [Alias("Tel2")]
        [ApiMember(IsRequired = false)]
        public string Phone2 { get; set; }

        [Alias("TelMobil")]
        [ApiMember(IsRequired = false)]
        public string CellPhone { get; set; }

        [ApiMember(IsRequired = false)]
        public string Email { get; set; }

        [Alias("Webadr")]
        [ApiMember(IsRequired = false)]
        public string WebAddress { get; set; }

        [ApiMember(IsRequired = false)]
        public string LinkedInURI { get; set; }

        [ApiMember(IsRequired = false)]
        public string SkypeAddress { get; set; }

        [ApiMember(IsRequired = false)]
        public string FaceBookAddress { get; set; }

        [ApiMember(IsRequired = false)]
        public string TwitterAddress { get; set; }

        [Alias("AdrL1")]
        [ApiMember(IsRequired = false)]
        public string Address1 { get; set; }
        
        [Alias("AdrL2")]
        [ApiMember(IsRequired = false)]
        public string Address2 { get; set; }

        [Alias("PostKodeID")]
        [ApiMember(IsRequired = false)]
        public string PostCode { get; set; }

        [Alias("ByNavn")]
        [ApiMember(IsRequired = false)]
        public string City { get; set; }

        [Alias("LandekodeID")]
        [ApiMember(IsRequired = false, DataType = "int")]
        public string Country { get; set; }
        
        [ApiMember(IsRequired = false, DataType = "int")]
        public int? CountryStateId { get; set; }

        [ApiMember(IsRequired = false, DataType = "int")]
        public int? CountryCountyId { get; set; }

        [ApiMember(IsRequired = false)]
        public string Fax { get; set; }

        /// <summary>
        /// Audit stamps: creation and update dates, each with the id of the resource that made it,
        /// in columns CreateId and UpdateId.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "datetime")]
        public DateTime? UpdateDate { get; set; }

        [Alias("UpdateId")]
        [ApiMember(IsRequired = false, DataType = "int")]
        public int? UpdatedByResourceId { get; set; }

        [ApiMember(IsRequired = false, DataType = "datetime")]
        public DateTime? CreateDate { get; set; }

        [Alias("CreateId")]
        [ApiMember(IsRequired = false, DataType = "int")]
        public int? CreateByResourceId { get; set; }

        /// <summary>
        /// Active flag, stored in column RessAktiv.
        /// </summary>
        [Alias("RessAktiv")]
        [ApiMember(IsRequired = false, DataType = "boolean")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Language settings for the interface and for reports, stored under their property names
        /// because no alias is set.
        /// </summary>
        public int InterfaceLcid { get; set; }
        public int ReportLcid { get; set; }
    }
}
