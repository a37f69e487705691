using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.FollowUp.ServiceModel.DTOs
{
    /// <summary>
    /// The _Get Task Done Approvals_ task gets list of completed tasks those are waiting for approval _(Task Done Approval Status = "WF")_
    /// </summary>
    [Alias("[TaskDoneApprovalList]")]
    public class FollowUpTaskCompletionListDTO
    {
        /// <summary>
        /// Task Resource ID
        /// </summary>
        /// <value>TaskResId.</value>
        [Alias("TaskResId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Resource ID
        /// </summary>
        /// <value>Empid.</value>
        [Alias("Empid")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Resource Name
        /// </summary>
        /// <value>TaskCompletedByName.</value>
        [Alias("TaskCompletedByName")]
        public string ResourceName { get; set; }

        /// <summary>
        /// Resource Initilals
        /// </summary>
        /// <value>ResInitials.</value>
        [Alias("ResInitials")]
        public string ResourceInitials { get; set; }

        /// <summary>
        /// Customer ID
        /// </summary>
        /// <value>CustId.</value>
        [Alias("CustId")]
        public int CustomerId { get; set; }


        /// <summary>
        /// Customer Name
        /// </summary>
        /// <value>CustName.</value>
        [Alias("CustName")]
        public string CustomerName { get; set; }

        /// <summary>
        /// Job Name
        /// </summary>
        /// <value>Jobname.</value>
        public string JobName { get; set; }

        /// <summary>
        /// Task ID
        /// </summary>
        /// <value>TaskId.</value>
        public int TaskId { get; set; }

        /// <summary>
        /// Task Name
        /// </summary>
        /// <value>TaskText.</value>
        public string TaskText { get; set; }

        /// <summary>
        /// Task Start Date
        /// </summary>
        /// <value>TaskStartDate.</value>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Task Start Time
        /// </summary>
        /// <value>Starttime.</value>
        public DateTime? StartTime { get; set; }


        /// <summary>
        /// Task End Date
        /// </summary>
        /// <value>TaskenndDate.</value>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Task End Time
        /// </summary>
        /// <value>EndTime.</value>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Activity Name
        /// </summary>
        /// <value>ActivityText.</value>
        public string ActivityText { get; set; }

        /// <summary>
        /// Is Task Name Milstone
        /// </summary>
        /// <value>Milestone.</value>
        public int Milestone { get; set; }

        /// <summary>
        /// Task Priority Id
        /// </summary>
        /// <value>Priority.</value>
        public int PriorityId { get; set; }

        /// <summary>
        /// Task Priority Icon
        /// </summary>
        /// <value>PriorityIcon.</value>
        public string PriorityIcon { get; set; }

        /// <summary>
        /// Task Priority Text
        /// </summary>
        /// <value>PriorityText.</value>
        public string PriorityText { get; set; }

        /// <summary>
        /// Task Hours
        /// </summary>
        /// <value>TaskHours.</value>
        public decimal TaskHours { get; set; }

        /// <summary>
        /// Task Time Entry Hours
        /// </summary>
        /// <value>TimeEntryHours.</value>
        [Alias("TimeEntryHours")]
        public decimal TaskTimeEntryHours { get; set; }

        /// <summary>
        /// Task Resource Inittials List
        /// </summary>
        /// <value>TaskResourceInitiaList.</value>
        [Alias("ResourceList")]
        public string ResourceIntialsList { get; set; }

        /// <summary>
        /// Task Author Name
        /// </summary>
        /// <value>TaskAuthorName.</value>
        [Alias("AuthorName")]
        public string TaskAuthor { get; set; }

        /// <summary>
        /// Is Task Billable
        /// </summary>
        /// <value>Billable.</value>
        [Alias("IsBillable")]
        public bool Billable { get; set; }

        /// <summary>
        /// Task Completion Approver Name
        /// </summary>
        /// <value>ApproverName.</value>
        [Alias("CompletionApproverName")]
        public string ApproverName { get; set; }

        /// <summary>
        /// Task Completion Approver Role
        /// </summary>
        /// <value>RoleDescr.</value>
        [Alias("RoleDescr")]
        public string RoleDescription { get; set; }

        /// <summary>
        /// Job Id
        /// </summary>
        /// <value>JobID.</value>
        [Alias("JobID")]
        public int JobId { get; set; }

        /// <summary>
        /// Job Status Id
        /// </summary>
        /// <value>JobStatusID.</value>
        [Alias("JobStatusID")]
        public int JobStatusId { get; set; }

        /// <summary>
        /// Task Resource and Approver Name list
        /// </summary>
        /// <value>TaskApproverList.</value>
        [Alias("ApproverResourceList")]
        public string ApproverList { get; set; }

    }
}
