/*
 * Full mapping of a Ress table row, also accepted as the body of POST /resource. Beyond the
 * columns in ResourceCommonDTO, it holds the responsible resource, primary contact, parent
 * resource, login and password dates, contact permission flags, lead-source and partner flags,
 * email-import and calendar-sync settings, start pages and portal id. It does not inherit
 * ResourceCommonDTO, so a column added to the table has to be added to each Ress mapping
 * separately.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.Core.ServiceModel.DTO;

namespace FennoRel.Resource.ServiceModel.DTO
{
    [Route("/resource", "POST")]
    [Alias("Ress")]
    public class ResourceDTO
    {
        /// <summary>
        /// Key in column RessID with no [AutoIncrement], unlike ResourceCommonDTO, so on insert the
        /// id is written as supplied.
        /// </summary>
        [PrimaryKey]
        [Alias("RessID")]
        public int Id { get; set; }

        [Alias("RessNavn")]
        public string Name { get; set; }

        [Alias("RessTypeID")]
        public int TypeId { get; set; }

        /// <summary>
        /// Columns RessAnsvar and KonIDprimaer hold the ids of the responsible resource and the
        /// primary contact; ProspectDTO maps the same RessAnsvar column as ResponsibleEmployeeId.
        /// </summary>
        [Alias("RessAnsvar")]
        public int? ResponsibleResourceId { get; set; }

        [Alias("KonIDprimaer")]
        public int? PrimaryContactId { get; set; }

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

        /// <summary>
        /// CreatedBy and UpdatedBy are strings in RessCreate and RessUpdate, separate from the
        /// id-based CreateId and UpdateId audit columns below.
        /// </summary>
        [Alias("RessCreate")]
        public string CreatedBy { get; set; }

        [Alias("RessUpdate")]
        public string UpdatedBy { get; set; }

        public string Comment { get; set; }

        public string Email { get; set; }

        [Alias("ParentResId")]
        public int? ParentResourceId { get; set; }

        /// <summary>
        /// User account settings: access flag, account type, expiry date and login name, followed
        /// by the password dates.
        /// </summary>
        public bool UserAccess { get; set; }
        public int? UserAcountType { get; set; }

        public DateTime? UserExpireDate { get; set; }

        public string UserLogin { get; set; }

        /// <summary>
        /// Password travels in the request body but is not mapped to a column.
        /// </summary>
        [Ignore]
        public string UserPW { get; set; }

        [Alias("UserPWExpireDate")]
        public DateTime? UserPasswordExpireDate { get; set; }

        [Alias("UserPWChangeDate")]
        public DateTime? UserPasswordChangeDate { get; set; }

        [Alias("ResInitials")]
        public string Initials { get; set; }

        public string PublicRegistrationNumber { get; set; }

        [Alias("CreateId")]
        public int? CreateByResourceId { get; set; }

        public DateTime? CreateDate { get; set; }

        [Alias("UpdateId")]
        public int? UpdatedByResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The alias gives this column the same name as ResourceCommonDTO's InterfaceLcid property.
        /// </summary>
        [Alias("InterfaceLcid")]
        public int? InterfaceLCID { get; set; }

        public int? ReportLCID { get; set; }

        public int? AppMenuReleaseState { get; set; }

        public int? AccessRoleId { get; set; } /* Reference to table TD_AccessRoles */

        public int? AvailableStatus { get; set; } /* Reference to table TV_ResAvailStatus */

        public int? Sex { get; set; }

        public DateTime? Birthday { get; set; }

        public int? ContactType { get; set; }

        public string Department { get; set; }

        public int? CountryStateId { get; set; }

        public int? CountryCountyId { get; set; }

        public bool AllowMail { get; set; } /* New field is a flag that indicates if the resource allows direct mail sending */

        public bool AllowEmail { get; set; }

        public bool AllowBulkEmail { get; set; }


        public bool AllowPhone { get; set; }

        public bool AllowSms { get; set; }

        public bool AllowSendMarketing { get; set; }

        public bool IsLeadSource { get; set; } /* New flag to identify if a resource has or can be an lead source for sales promotion */

        public bool IsPartner { get; set; } /* New flag to identify partners */

        public DateTime? LastLoginDate { get; set; } /* Last time a resource has logged in */

        /// <summary>
        /// EmployeePosition and CompanyId carry column aliases and a reference to EmployeeDTO, but
        /// they are ignored by OrmLite, so reading or writing Ress through this class leaves them
        /// untouched.
        /// </summary>
        [References(typeof(EmployeeDTO))]
        [Alias("PostId")]
        [Ignore]
        public int? EmployeePosition { get; set; } /* Reference to employees position */

        [References(typeof(EmployeeDTO))]
        [Alias("CompId")]
        [Ignore]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Email import settings: action destination, action code, folder, password, user and
        /// server, all stored in this row.
        /// </summary>
        public string EmailImportActionDestination { get; set; }

        public int? EmailImportAction { get; set; }

        public string EmailImportFolder { get; set; }

        public string EmailImportPassword { get; set; }

        public string EmailImportUser { get; set; }

        public string EmailImportServer { get; set; }

        public bool LDAPLogin { get; set; }

        public int? PortalId { get; set; }

        #region Calendar
        /// <summary>
        /// Calendar import and sync settings for the resource, including the time of the last sync
        /// and the sync server address and version.
        /// </summary>
        public string CalendarImportUser { get; set; }

        public string CalendarImportPassword { get; set; }

        public string CalendarImportCalendar { get; set; }

        public DateTime? CalendarImportLastSync { get; set; }

        public int? CalendarImportType { get; set; }

        public int? CalendarImportSyncAction { get; set; }

        public string CalenderSyncServerURL { get; set; }

        public int? CalendarSyncServerVersion { get; set; }

        /// <summary>
        /// Start page choices per client type, stored as nullable ints.
        /// </summary>
        public int? StartPageSilverlight { get; set; }

        public int? StartPageTouch { get; set; }

        public bool CalendarShowExternalInTaskList { get; set; }
        #endregion

        #region Social
        /// <summary>
        /// These share names with ResourceCommonDTO's social properties, which have no aliases, so
        /// both classes map to the same columns.
        /// </summary>
        public string LinkedInURI { get; set; }
        public string SkypeAddress { get; set; }
        public string FaceBookAddress { get; set; }
        public string TwitterAddress { get; set; }
        #endregion


    }
}
