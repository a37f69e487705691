/*
 * Holds task list data for reading. TaskViewDTO is a flat result row combining task, ticket,
 * filter, per-resource and Resource columns, with BelongTo naming which joined table supplies each
 * column. TaskViewUserDTO maps the TaskViewUser source with the task and ticket fields only.
 * TaskViewFilterDTO ties a login session and view to a task or task resource, and CapUsedDTO maps
 * the CapUsed hours table.
 */
using FennoRel.Resources.ServiceModel.DTO;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{
    /// <summary>
    /// This class has no alias, so OrmLite would use the class name as a table name; the BelongTo
    /// attributes matter when it is the result of a joined select.
    /// </summary>
    public class TaskViewDTO
    {
        /// <summary>
        /// Id reads TaskId and carries a References attribute to TaskViewUserDTO, whose key is
        /// TaskId as well.
        /// </summary>
        [Alias("TaskId")]
        [References(typeof(TaskViewUserDTO))]
        public int Id { get; set; }

        public string Icon { get; set; }

        public string IconToolTip { get; set; }

        public int PriorityID { get; set; }

        public string PriorityText { get; set; }

        public string TaskText { get; set; }

        public string CustName { get; set; }

        public string TaskResponsibleName { get; set; }
        public string TaskResponsibleInitials { get; set; }

        public System.DateTime? TaskStartDate { get; set; }

        public System.DateTime? TaskEndDate { get; set; }

        public int JobID { get; set; }

        public string JobText { get; set; }

        public int JobStatusID { get; set; }

        public string JobStatusText { get; set; }

        public string TaskPhaseText { get; set; }

        public int TaskStatus { get; set; }

        public bool Milestone { get; set; }

        [References(typeof(TaskViewUserDTO))]
        public System.DateTime? DoneDate { get; set; }

        public bool? TaskIsActive { get; set; }

        public bool? IsTicket { get; set; }

        public System.DateTime TaskStart { get; set; }

        public System.DateTime TaskEnd { get; set; }

        public int? TicketTypeId { get; set; }

        public string TicketTypeName { get; set; }

        public int? TicketStatusId { get; set; }

        public string TicketStatusName { get; set; }

        public int? TicketStatusSortIndex { get; set; }

        public string TicketAuthorName { get; set; }

        public int? TicketCategoryId { get; set; }

        public string CategoryName { get; set; }

        public bool IsFromExternal { get; set; }

        /// <summary>
        /// TaskView, CreateDate and TaskResId are taken from the TaskViewFilter table in a join, so
        /// CreateDate here is the filter row's date, not the task's.
        /// </summary>
        [BelongTo(typeof(TaskViewFilterDTO))]
        public int? TaskView { get; set; }

        [BelongTo(typeof(TaskViewFilterDTO))]
        public System.DateTime? CreateDate { get; set; }

        [BelongTo(typeof(TaskViewFilterDTO))]
        public int? TaskResId { get; set; }

        /// <summary>
        /// The properties from ResId to SortOrder are taken from the TaskRes table under its raw
        /// column names, such as Hrs and HrsRem, rather than TaskResDTO's property names.
        /// </summary>
        [BelongTo(typeof(TaskResDTO))]
        public int? ResId { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public decimal Hrs { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public decimal HrsNotBooked { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public decimal HrsRem { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public decimal HrsTimeReg { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public bool Done { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public string Comment { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public System.DateTime? ReadDate { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public int? TicketRoleId { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public int? ProgressStatusId { get; set; }

        [BelongTo(typeof(TaskResDTO))]
        public int? SortOrder { get; set; }

        public string AssignedResourceName { get; set; }

        /// <summary>
        /// ResourceName and ResourceInitials read the Resource table through the same column
        /// aliases TaskResDTO uses for Name and Initials.
        /// </summary>
        [BelongTo(typeof(Resource))]
        [Alias("RessNavn")]
        public string ResourceName { get; set; }

        [BelongTo(typeof(Resource))]
        [Alias("ResInitials")]
        public string ResourceInitials { get; set; }

        public string BaseIcon { get; set; }

        /// <summary>
        /// Reads the BackgroundColor column, the same name TaskDTO gives its ignored display
        /// colour.
        /// </summary>
        [Alias("BackgroundColor")]
        public string BaseIconBackground { get; set; }
    }

    /// <summary>
    /// Carries two PrimaryKey attributes, on Id and JobID. It lacks the Icon, BaseIcon and
    /// responsible-initials fields and every per-resource and filter column of TaskViewDTO.
    /// </summary>
    [Alias("TaskViewUser")]
    public class TaskViewUserDTO
    {
        [Alias("TaskId")]
        [PrimaryKey]
        public int Id { get; set; }

        public string IconToolTip { get; set; }

        public int PriorityID { get; set; }

        public string PriorityText { get; set; }

        public string TaskText { get; set; }

        public string CustName { get; set; }

        public string TaskResponsibleName { get; set; }

        public System.DateTime? TaskStartDate { get; set; }

        public System.DateTime? TaskEndDate { get; set; }

        [PrimaryKey]
        public int JobID { get; set; }

        public string JobText { get; set; }

        public int JobStatusID { get; set; }

        public string JobStatusText { get; set; }

        public string TaskPhaseText { get; set; }

        public int TaskStatus { get; set; }

        public bool Milestone { get; set; }

        public System.DateTime? DoneDate { get; set; }

        public bool? TaskIsActive { get; set; }

        public bool? IsTicket { get; set; }

        public System.DateTime TaskStart { get; set; }

        public System.DateTime TaskEnd { get; set; }

        public int? TicketTypeId { get; set; }

        public string TicketTypeName { get; set; }

        public int? TicketStatusId { get; set; }

        public string TicketStatusName { get; set; }

        public int? TicketStatusSortIndex { get; set; }

        public string TicketAuthorName { get; set; }

        public int? TicketCategoryId { get; set; }

        public string CategoryName { get; set; }

        public bool IsFromExternal { get; set; }
    }

    /// <summary>
    /// RecordId is a key without AutoIncrement, so an insert writes whatever RecordId holds, which
    /// is 0 if unset. All other columns are nullable.
    /// </summary>
    [Alias("TaskViewFilter")]
    public class TaskViewFilterDTO
    {
        [PrimaryKey]
        public int RecordId { get; set; }

        public int? LoginSessionId { get; set; }

        public int? TaskView { get; set; }

        public int? TaskId { get; set; }

        public int? TaskResId { get; set; }

        public System.DateTime? CreateDate { get; set; }
    }

    /// <summary>
    /// RefType, RefId, ResId and DayDate each carry PrimaryKey, and the hour figures belong to that
    /// reference, resource and day.
    /// </summary>
    [Alias("CapUsed")]
    public class CapUsedDTO
    {
        [PrimaryKey]
        public int RefType { get; set; }

        [PrimaryKey]
        public int RefId { get; set; }

        [PrimaryKey]
        public int ResId { get; set; }

        [PrimaryKey]
        public System.DateTime DayDate { get; set; }

        /// <summary>
        /// HrsUsed is required, while HrsBooked and HrsDone are nullable, so readers must handle
        /// missing booked or done figures.
        /// </summary>
        public decimal HrsUsed { get; set; }

        public decimal? HrsBooked { get; set; }

        public decimal? HrsDone { get; set; }

        public bool IsSimulation { get; set; }

        /// <summary>
        /// RecId is a plain int with no key or auto-increment attribute here.
        /// </summary>
        public int RecId { get; set; }

        public bool TmpFlg { get; set; }

        public System.DateTime? CreateDate { get; set; }
    }
}
