/*
 * Reduced mapping of the Ress table with name, address, phones, web and social addresses, parent
 * resource, initials, audit ids and a few personal fields. It leaves out the login, permission,
 * import and calendar columns that ResourceDTO carries, so reading through it selects fewer
 * columns from the same table.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO
{
    [Alias("Ress")]
    public class ResourceSimpleDTO
    {
        /// <summary>
        /// Key has no [AutoIncrement], so on insert the id given here is written.
        /// </summary>
        [PrimaryKey]
        [Alias("RessID")]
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

        [Alias("ResInitials")]
        public string Initials { get; set; }

        public string PublicRegistrationNumber { get; set; }

        /// <summary>
        /// Creation and update are recorded only as resource ids plus the creation date.
        /// </summary>
        [Alias("CreateId")]
        public int? CreateByResourceId { get; set; }

        public DateTime? CreateDate { get; set; }

        [Alias("UpdateId")]
        public int? UpdatedByResourceId { get; set; }

        /// <summary>
        /// Sex, Birthday and Department are nullable or strings, so rows without them load as null.
        /// </summary>
        public int? Sex { get; set; }

        public DateTime? Birthday { get; set; }

        public string Department { get; set; }

        public DateTime? LastLoginDate { get; set; } /* Last time a resource has logged in */

        //Reference to table TD_Comp
        [Alias("CompId")]
        [Ignore]
        public int CompanyId { get; set; }

        #region Social
        /// <summary>
        /// Social addresses map to columns of the same name.
        /// </summary>
        public string LinkedInURI { get; set; }
        public string SkypeAddress { get; set; }
        public string FaceBookAddress { get; set; }
        public string TwitterAddress { get; set; }
        #endregion
    }
}
