/*
 * Gathers the shapes used to list, add, approve and delete time registrations and absences. The
 * first four classes are OrmLite read models whose [Alias] names their source and renames columns.
 * The remaining classes carry no attributes at all, so they bind by property name, for example
 * from request data. Properties marked [Ignore] are never read from or written to the database and
 * keep their defaults after a load.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;
using System;
using System.Threading.Tasks;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry
{
    /// <summary>
    /// Has no [PrimaryKey], but OrmLite treats a property named Id as the key by convention, here
    /// mapped to RecId.
    /// </summary>
    [Alias("TimeEntryDayList")]
    public class TimeEntryDTO
    {
        [Alias("RecId")]
        public int Id { get; set; }
        public int EmpId { get; set; }
        [Alias("SeqNo")]
        public int SequenceNumber { get; set; }
        public int? TaskId { get; set; }
        [Alias("JobID")]
        public int JobId { get; set; }
        public string CustName { get; set; }
        public string JobText { get; set; }
        public string TaskText { get; set; }
        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
        [Alias("RegDescr")]
        public string Description { get; set; }
        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }
        /// <summary>
        /// Holds the Aid column.
        /// </summary>
        [Alias("Aid")]
        public int ActivityId { get; set; }
        /// <summary>
        /// Lock holds the LockNum value and LockDescription holds its text.
        /// </summary>
        [Alias("LockNum")]
        public int Lock { get; set; }
        [Alias("LockDescr")]
        public string LockDescription { get; set; }
        public int ApprovalStatus { get; set; }
        /// <summary>
        /// Approved, IconFile and IsPinned are [Ignore] fields, so they stay false or null after a
        /// query until code assigns them.
        /// </summary>
        [Ignore]
        public bool Approved { get; set; }
        public decimal? TaskResourceHoursBooked { get; set; }
        public decimal? TaskResourceHoursUsed { get; set; }

        [Ignore]
        public string IconFile { get; set; }
        [Ignore]
        public bool IsPinned { get; set; }
        public int TaskNumber { get; set; }
    }

    [Alias("TimeEntryAddJobListUser")]
    public class TimeEntryAddJobListUserDTO
    {
        /// <summary>
        /// The key column RecId lands in JobID here.
        /// </summary>
        [Alias("RecId")]
        public int JobID { get; set; }
        public string JobText { get; set; }
        public string CustName { get; set; }
    }

    [Alias("GetJobListForTimeEntry")]
    public class JobListForTimeEntry
    {
        /// <summary>
        /// Lower-case id receives the JobId column.
        /// </summary>
        [Alias("JobId")]
        public int id { get; set; }
        public string JobText { get; set; }
    }

    [Alias("CapacityDaySummary")]
    public class CapacityDaySummaryDTO
    {
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }
        public int ResourceId { get; set; }
        public DateTime DayDate { get; set; }
        public int DayTypeId { get; set; }
        public string BackColorRGB { get; set; }
        public string IconFile { get; set; }
        public decimal BasicHours { get; set; }
        public decimal? TimeEntryHours { get; set; }
        /// <summary>
        /// TimeEntryIsNeeded is read as an int, while TimeEntryIsCompleted is read as a bool.
        /// </summary>
        public int TimeEntryIsNeeded { get; set; }
        public bool TimeEntryIsCompleted { get; set; }
    }

    public class Job
    {
        /// <summary>
        /// Id receives the ResourceId column, while JobID holds the job.
        /// </summary>
        [Alias("ResourceId")]
        public int Id { get; set; }
        public int JobID { get; set; }
        public string CustName { get; set; }
        public string JobText { get; set; }
    }

    /// <summary>
    /// Inside this namespace the name Task means this class, because types declared in the
    /// enclosing namespace take precedence over those imported by using directives.
    /// </summary>
    public class Task
    {
        [Alias("TaskId")]
        public int Id { get; set; }
        public string PlanTitle { get; set; }
        public string TaskText { get; set; }
    }

    /// <summary>
    /// An absence code with a validity window. Null ValidFrom or ValidThru leaves that side of the
    /// window unset.
    /// </summary>
    public class AbsenceCode
    {
        public int CompId { get; set; }
        public int DayTypeId { get; set; }
        public string Descr { get; set; }
        public string ExtCode { get; set; }
        public int Id { get; set; }
        public int? JobId { get; set; }
        public bool Blocked { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidThru { get; set; }
        public int? VacationTypeId { get; set; }
        public bool EnableApproval { get; set; }
    }

    /// <summary>
    /// Hours is a single-precision float here, unlike the decimal hour fields elsewhere in the
    /// namespace, so converting between them needs an explicit cast.
    /// </summary>
    public class AddAbsence
    {
        public string Description { get; set; }
        public int AbsenceId { get; set; }
        public int ResourceId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public Single? Hours { get; set; }
    }

    /// <summary>
    /// Every field is nullable, so an absent value can be told apart from zero.
    /// </summary>
    public class InsertTimeReg
    {
        public int? JobId { get; set; }
        public int? TaskId { get; set; }
        public DateTime? StartDate { get; set; }
        public decimal? Hours { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Identifies registrations by date range, SeqNo and employee. All fields are nullable.
    /// </summary>
    public class ApproveTimeReg
    {
        public DateTime? EndDate { get; set; }
        public DateTime? StartDate { get; set; }
        public int? SeqNo { get; set; }
        public int? EmployeeId { get; set; }
    }

    /// <summary>
    /// Identifies the registration to remove by date, SeqNo and employee.
    /// </summary>
    public class DeleteTimeReg
    {
        public DateTime? Date { get; set; }
        public int? SeqNo { get; set; }
        public int? EmployeeId { get; set; }
    }
}
