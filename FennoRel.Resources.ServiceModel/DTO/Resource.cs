/*
 * Maps the full resource row, aliasing each property to its stored column name, and is also bound
 * to POST /resource, so the same shape arrives as a request body. It covers identity, addresses
 * and phones, login and password dates, audit fields, language settings, contact permissions,
 * email and calendar import settings, and social links. Two properties referencing EmployeeDTO are
 * ignored by OrmLite, so they hold values only in memory or on the wire.
 */
using System;
using FennoRel.Core.ServiceModel.DTO;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    /// <summary>
    /// This class represents a real resource in FennoRel
    /// </summary>
    [Alias("Ress")]
    [Route("/resource", "POST")]
    public class Resource
    {
        /// <summary>
        /// Id is the primary key without AutoIncrement, so OrmLite sends the value with inserts
        /// instead of letting the database generate it. ResourceCommonDTO maps the same column with
        /// AutoIncrement.
        /// </summary>
        [Alias("RessID")]
        [PrimaryKey]
        public int Id { get; set; }
        [Alias("RessNavn")]
        public string Name { get; set; }
        [Alias("RessTypeID")]
        public int TypeId { get; set; }
        /// <summary>
        /// Shares the RessAnsvar column alias with ProspectDTO.ResponsibleEmployeeId, so both
        /// properties read and write the same stored value.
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
        /// CreatedBy and UpdatedBy are strings, separate from the integer CreateByResourceId and
        /// UpdatedByResourceId audit ids further down.
        /// </summary>
        [Alias("RessCreate")]
        public string CreatedBy { get; set; }
        [Alias("RessUpdate")]
        public string UpdatedBy { get; set; }
        public string Comment { get; set; }
        public string Email { get; set; }
        [Alias("ParentResId")]
        public int? ParentResourceId { get; set; }
        public bool UserAccess { get; set; }
        /// <summary>
        /// The alias keeps the stored column spelling, which differs from the property name, so any
        /// raw SQL has to use the alias.
        /// </summary>
        [Alias("UserAcountType")]
        public int? UserAccountType { get; set; }
        public DateTime? UserExpireDate { get; set; }
        public string UserLogin { get; set; }
        /// <summary>
        /// Ignore keeps UserPW out of OrmLite entirely, while the password expiry and change dates
        /// below are still mapped columns.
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


        //Standard audit fields
        [Alias("CreateId")]
        public int? CreateByResourceId { get; set; }
        public DateTime? CreateDate { get; set; }
        [Alias("UpdateId")]
        public int? UpdatedByResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Maps to InterfaceLcid, the column that ResourceCommonDTO reads into a non-nullable int.
        /// This type allows null for it, and ReportLCID is nullable here as well.
        /// </summary>
        [Alias("InterfaceLcid")]
        public int? InterfaceLCID { get; set; }
        public int? ReportLCID { get; set; }
        public int? AppMenuReleaseState { get; set; }
        public int? AccessRoleId { get; set; }
        public int? AvailableStatus { get; set; }
        public int? Sex { get; set; }
        public DateTime? Birthday { get; set; }
        public int? ContactType { get; set; }
        public string Department { get; set; }
        public int? CountryStateId { get; set; }
        public int? CountryCountyId { get; set; }
        public bool AllowMail { get; set; }
        public bool AllowEmail { get; set; }
        public bool AllowBulkEmail { get; set; }
        public bool AllowPhone { get; set; }
        public bool AllowSms { get; set; }
        public bool AllowSendMarketing { get; set; }
        public bool IsLeadSource { get; set; }
        public bool IsPartner { get; set; }
        public DateTime? LastLoginDate { get; set; }
        public string EmailImportActionDestination { get; set; }
        public int? EmailImportAction { get; set; }
        public string EmailImportFolder { get; set; }
        public string EmailImportPassword { get; set; }
        public string EmailImportUser { get; set; }
        public string EmailImportServer { get; set; }
        public bool LDAPLogin { get; set; }
        public int? PortalId { get; set; }
        public string CalendarImportUser { get; set; }
        public string CalendarImportPassword { get; set; }
        public string CalendarImportCalendar { get; set; }
        public DateTime? CalendarImportLastSync { get; set; }
        public int? CalendarImportType { get; set; }
        public int? CalendarImportSyncAction { get; set; }
        public string CalenderSyncServerURL { get; set; }
        public int? CalendarSyncServerVersion { get; set; }
        public int? StartPageSilverlight { get; set; }
        public int? StartPageTouch { get; set; }
        public bool CalendarShowExternalInTaskList { get; set; }
        public string LinkedInURI { get; set; }
        public string SkypeAddress { get; set; }
        public string FaceBookAddress { get; set; }
        public string TwitterAddress { get; set; }

        /// <summary>
        /// The alias names CompId, but Ignore excludes the property from OrmLite, so no value is
        /// loaded from or saved to that column. Any value comes from request data or from code that
        /// fills it after a query.
        /// </summary>
        [Alias("CompId")]
        [Ignore]
        [References(typeof(EmployeeDTO))]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Ignored by OrmLite in the same way as CompanyId, so the PostId alias is never read and
        /// the position id has to be filled outside the query.
        /// </summary>
        [Alias("PostId")]
        [Ignore]
        [References(typeof(EmployeeDTO))]
        public int? EmployeePosition { get; set; }
    }
}
