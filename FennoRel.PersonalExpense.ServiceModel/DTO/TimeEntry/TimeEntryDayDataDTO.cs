/*
 * Defines read models for the time-entry day view: registered hours per job and task, job and task
 * pick lists, and per-employee permission to register time. Each class's [Alias] names the table,
 * view or result set its rows map from, and column aliases rename fields where the C# names
 * differ. Because the namespace declares its own Task class, an unqualified Task in this file
 * resolves to that class and not to System.Threading.Tasks.Task.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Threading.Tasks;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry
{
    /// <summary>
    /// One registered-hours row for a day, together with its job, task, progress and lock state.
    /// </summary>
    [Alias("TimeEntryDayData")]
    public class TimeEntryDayDataDTO
    {
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }
        /// <summary>
        /// Holds the EmpId column.
        /// </summary>
        [Alias("EmpId")]
        public int RessourceId { get; set; }
        public string CustName { get; set; }
        public int JobId { get; set; }
        public string JobName { get; set; }
        public DateTime RegDate { get; set; }
        public decimal? RegHrs { get; set; }
        public string RegDescr { get; set; }
        public int? TaskId { get; set; }
        public int? TaskNumber { get; set; }
        public string TaskName { get; set; }
        public string TaskPhaseName { get; set; }
        public int? TaskStatus { get; set; }
        public string TaskColor { get; set; }
        public decimal? TaskHrs { get; set; }
        /// <summary>
        /// The nullable task hour figures come back as null when the source row has no value, so
        /// callers must handle null before doing arithmetic with them.
        /// </summary>
        public decimal? TaskHrsTimeReg { get; set; }
        public decimal? TaskHrsRest { get; set; }
        public decimal? TaskHrsEstRem { get; set; }
        public int? ProgressStatusId { get; set; }
        public string ProgressStatus { get; set; }
        /// <summary>
        /// LockNum is non-nullable and reads as 0 when unset, whereas LockText may be null.
        /// </summary>
        public int LockNum { get; set; }
        public string LockText { get; set; }
        public string IconFile16 { get; set; }
        public int? ApprovalStatus { get; set; }
        /// <summary>
        /// CanEdit and IsLocked are read straight from columns and are not derived here from
        /// LockNum or ApprovalStatus.
        /// </summary>
        public bool CanEdit { get; set; }
        public bool IsLocked { get; set; }
    }

    /// <summary>
    /// Rows for a job and task pick list, keyed by the RecId column.
    /// </summary>
    [Alias("GetJobTaskDataForTimeEntry")]
    public class JobCustTaskDTO
    {
        [Alias("RecId")]
        [PrimaryKey]
        public int Id { get; set; }
        public int JobId { get; set; }
        public string JobText { get; set; }
        public int? TaskId { get; set; }
        public string TaskName { get; set; }
        [Alias("CustName")]
        public string CustomerName { get; set; }
    }

    /// <summary>
    /// Rows for a job pick list, keyed by JobId.
    /// </summary>
    [Alias("GetJobCustListForTimeEntry")]
    public class JobCustDTO
    {
        [PrimaryKey]
        public int JobId { get; set; }
        public string JobText { get; set; }
        public string CustName { get; set; }
    }

    /// <summary>
    /// Pairs a job with an employee and a ShowCust flag. The class carries no key member.
    /// </summary>
    [Alias("EmpAllowTimeReg")]
    public class EmployeeTimeRegAllowedDTO
    {
        public int JobID { get; set; }
        public int EmpId { get; set; }
        public bool ShowCust { get; set; }
    }

    /// <summary>
    /// Summary of one job, customer and optional task, with allocated, registered and remaining
    /// hours.
    /// </summary>
    [Alias("QuickTimeEntryInformation")]
    public class QuickTimeEntryInformationDTO
    {
        /// <summary>
        /// JobId, CustId and TaskId are all marked [PrimaryKey], and TaskId may be null.
        /// </summary>
        [PrimaryKey]
        public int JobId { get; set; }
        public string JobName { get; set; }
        [PrimaryKey]
        public int CustId { get; set; }
        public string CustName { get; set; }
        [PrimaryKey]
        public int? TaskId { get; set; }
        public string TaskName { get; set; }
        public decimal? HrsRem { get; set; }
        public decimal? Hrs { get; set; }
        public decimal? HrsTimeReg { get; set; }
        public int? ResourceId { get; set; }
        /// <summary>
        /// [Ignore] keeps this property out of database mapping, so it stays null after a load
        /// until code sets it.
        /// </summary>
        [Ignore]
        public int? ProgressStatusId { get; set; }

    }
}
