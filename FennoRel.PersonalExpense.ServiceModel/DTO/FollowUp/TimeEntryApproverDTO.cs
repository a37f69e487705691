/*
 * Holds one time-registration row as an approver sees it, read through OrmLite from the
 * TimeRegApproverList source named on the class. Alias attributes bind properties to columns with
 * other names, and the remaining properties bind by their own names. The follow-up time-entry GET
 * request declares this as its response type. Nullable hours, status, task and billable fields
 * stay null when the source column holds no value.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.FollowUp
{
    /// <summary>
    /// The class-level Alias makes OrmLite read from TimeRegApproverList instead of a table named
    /// after the class.
    /// </summary>
    [Alias("TimeRegApproverList")]
    public class TimeEntryApproverDTO
    {
        [Alias("TimeRecId")]
        public int Id { get; set; } //[TimeRecId] 
        [Alias("TimeRegEmpName")]
        public string ResourceName { get; set; }//[TimeRegEmpName],
        /// <summary>
        /// This has no Alias, so OrmLite matches a column named ResourceId rather than the one in
        /// the trailing comment. The same applies to JobID, JobName, AId and the approver and total
        /// fields below.
        /// </summary>
        public int ResourceId { get; set; }  //[TimeRegEmpId]
        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; } //[RegDate]
        [Alias("CustName")]
        public string CustomerName { get; set; } //[CustName]
        [Alias("CompId")]
        public int CompanyId { get; set; } //[CompId] 
        [Alias("CompInitial")]
        public string CompanyInitial { get; set; } //[CompInitial],
        public int JobID { get; set; } //[TimeRegJobId]
        public string JobName { get; set; } //[TimeRegTargetRefKey]
        public string JobText { get; set; } //[JobText]
        [Alias("RegDescrInternal")]
        public string InternalDescription { get; set; }  //[RegDescrInternal]
        [Alias("ExternalDescr")]
        public string ExternalDescription { get; set; }  //[ExternalDescr],
        public int AId { get; set; }   //[TimeRegActivityId] 
        [Alias("RegHrs")]
        public decimal? Hours { get; set; }        //[RegHrs]
        public string ApprovalRejectComment { get; set; }
        public bool? IsBillable { get; set; }  //[IsBillable]
        public int ApproverResourceId { get; set; }  // [ApproverResourceId]
        public string ApproverResourceName { get; set; }  // [ApproverResourceName]
        public string ApproverRole { get; set; }   //[ApproverRole]
        public int? TaskId { get; set; } //[TaskID] 
        public string TaskText { get; set; } //[TaskText] 
        public int? ApprovalStatus { get; set; }   //[TimeRegApprovalStatus] 
        public string TariffInfo { get; set; } //[TimeRegTariffInfo]
        public decimal? TotalBookedHours { get; set; } //[TotHrsBooked]
        public decimal? TotalEnteredHours { get; set; } //[TotHrsEntered]
    }    
}
