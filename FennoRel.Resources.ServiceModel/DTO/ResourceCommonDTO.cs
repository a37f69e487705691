/*
 * Holds the resource fields shared by contacts, prospects and customers, mapped onto the same
 * aliased table as Resource but with a database-generated key. Aliases give the stored column
 * names, and ApiMember attributes describe each field in the service metadata. Derived types add
 * their own fields on top of these.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    [Alias("Ress")]
    public class ResourceCommonDTO
    {
        /// <summary>
        /// AutoIncrement lets inserts through this type or a derived type get their Id from the
        /// database, while Resource maps the same column without it.
        /// </summary>
        [Alias("RessID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [Alias("ResInitials")]
        public string Initials { get; set; }
        /// <summary>
        /// IgnoreDataMember drops TypeId from serialized requests and responses, so it neither
        /// arrives from clients nor appears in output, yet OrmLite still reads and writes the
        /// column.
        /// </summary>
        [IgnoreDataMember]
        [Alias("RessTypeID")]
        public int TypeId { get; set; }
        [ApiMember(IsRequired = true)]
        [Alias("RessNavn")]
        public string Name { get; set; }

        // Contact Info
        [Alias("Tel1")]
        [ApiMember(IsRequired = false)]
        public string Phone1 { get; set; }
        [ApiMember(IsRequired = false)]
        [Alias("Tel2")]
        public string Phone2 { get; set; }
        [Alias("TelMobil")]
        [ApiMember(IsRequired = false)]
        public string CellPhone { get; set; }
        [ApiMember(IsRequired = false)]
        public string Email { get; set; }
        [ApiMember(IsRequired = false)]
        [Alias("Webadr")]
        public string WebAddress { get; set; }
        [ApiMember(IsRequired = false)]
        public string LinkedInURI { get; set; }
        [ApiMember(IsRequired = false)]
        public string SkypeAddress { get; set; }
        [ApiMember(IsRequired = false)]
        public string FaceBookAddress { get; set; }
        [ApiMember(IsRequired = false)]
        public string TwitterAddress { get; set; }

        // Address Info
        [ApiMember(IsRequired = false)]
        [Alias("AdrL1")]
        public string Address1 { get; set; }
        [ApiMember(IsRequired = false)]
        [Alias("AdrL2")]
        public string Address2 { get; set; }
        [ApiMember(IsRequired = false)]
        [Alias("PostKodeID")]
        public string PostCode { get; set; }
        [ApiMember(IsRequired = false)]
        [Alias("ByNavn")]
        public string City { get; set; }
        [ApiMember(IsRequired = false, DataType = "int")]
        [Alias("LandekodeID")]
        public string Country { get; set; }
        /// <summary>
        /// CountryStateId and CountryCountyId have no alias, so their stored columns use the
        /// property names.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "int")]
        public int? CountryStateId { get; set; }
        [ApiMember(IsRequired = false, DataType = "int")]
        public int? CountryCountyId { get; set; }
        [ApiMember(IsRequired = false)]
        public string Fax { get; set; }

        // Standard audit Info
        [ApiMember(IsRequired = false, DataType = "datetime")]
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// UpdateId and CreateId pair the UpdateDate and CreateDate timestamps with a resource id.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "int")]
        [Alias("UpdateId")]
        public int? UpdatedByResourceId { get; set; }
        [ApiMember(IsRequired = false, DataType = "datetime")]
        public DateTime? CreateDate { get; set; }
        [ApiMember(IsRequired = false, DataType = "int")]
        [Alias("CreateId")]
        public int? CreateByResourceId { get; set; }

        // Work and language info
        [ApiMember(IsRequired = false, DataType = "boolean")]
        [Alias("RessAktiv")]
        public bool IsActive { get; set; }
        /// <summary>
        /// InterfaceLcid and ReportLcid are non-nullable and carry no ApiMember attribute, unlike
        /// the nullable InterfaceLCID and ReportLCID in Resource.
        /// </summary>
        public int InterfaceLcid { get; set; }
        public int ReportLcid { get; set; }
    }
}
