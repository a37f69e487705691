using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.DTOs
{
    /// <summary>
    /// The _Get Task ETC/EOC_ task gets the tasks, with outdated estimated time completion dates
    /// and is waiting for approval on a new Estimated Time Completion date, sorted by End Date
    /// _(follow-up _ _ProductionManager_ + _ProjectManager_)
    /// </summary>
    [Alias("TaskListEtcRequest")]
    public class TaskListEtc
    {
        /// <summary>
        /// TaskResId
        /// </summary>
        [PrimaryKey]
        [Alias("TaskResId")]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Customer ID
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("CustId")]
        public int CustomerId { get; set; }

        /// <summary>
        /// Customer Name
        /// </summary>
        [Alias("CustName")]
        public string CustomerName { get; set; }

        /// <summary>
        /// Job ID
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("JobID")]
        public int JobId { get; set; }

        /// <summary>
        /// Job Status ID
        /// </summary>
        [Alias("JobStatusID")]
        public int JobStatusId { get; set; }

        /// <summary>
        /// Name of the job the task is associated with.
        /// </summary>
        public string JobName { get; set; }

        /// <summary>
        /// Task Number
        /// </summary>
        [Alias("TNo")]
        public int TaskNumber { get; set; }

        /// <summary>
        /// Task Name
        /// </summary>
        [Alias("TName")]
        public string TaskName { get; set; }

        /// <summary>
        /// Task ID
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int TaskId { get; set; }

        /// <summary>
        /// Task End date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Resource ID
        /// </summary>

        [Alias("RessID")]
        public int ResourceId { get; set; }
        /// <summary>
        /// Resource Name
        /// </summary>
        [Alias("EmpName")]
        public string ResourceName { get; set; }

        /// <summary>
        /// Task Resource Intial
        /// </summary>
        [Alias("ResInitials")]
        public string ResourceInitials { get; set; }

        /// <summary>
        /// Hours Estimade Reminng
        /// </summary>
        [Alias("HrsEstRem")]
        public decimal? HoursEstimatedRemaining { get; set; }

        /// <summary>
        /// Hours Booked
        /// </summary>
        [Alias("Hrs")]
        public decimal HoursBooked { get; set; }

        /// <summary>
        /// Hours Registered
        /// </summary>
        [Alias("HrsTimeReg")]
        public decimal HoursRegistered { get; set; }

        /// <summary>
        /// Project manager resource id for the task; it carries no alias, so it maps to a column of
        /// the same name.
        /// </summary>
        public int ProjectManagerResourceId { get; set; }
        /// <summary>
        /// Resource id of the person responsible for the task, read from a column whose name
        /// matches the property exactly.
        /// </summary>
        public int TaskResponsibleResouceId { get; set; }

        /// <summary>
        /// The production manager is stored as an employee id, and these follow-up lists use
        /// ProjectManager and ProductionManager to decide who sees an outdated estimate.
        /// </summary>
        [Alias("ProductionManagerEmpId")]
        public int ProductionManagerResourceId { get; set; }

        /// <summary>
        /// Display name of the task responsible, paired with TaskResponsibleResouceId.
        /// </summary>
        public string TaskResponsibleName { get; set; }

    }
}
