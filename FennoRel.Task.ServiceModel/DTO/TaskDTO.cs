/*
 * Maps a Task row through OrmLite and serves as the request and response type for POST /task and
 * GET /task/{Id}, where the path segment fills Id. Properties marked Ignore are not columns:
 * OrmLite leaves them out of inserts, updates and selects, so they keep their defaults unless
 * other code fills them. These include the phase, activity, job and customer text.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{
    [Route("/task", "POST")]
    [Route("/task/{Id}", "GET")]
    [Alias("Task")]
    public class TaskDTO
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("TaskId")]
        public int Id { get; set; }

        public int PlanId { get; set; }
        
        /// <summary>
        /// PhaseNumber reads the PhsNo column, the same name TaskPhaseDTO uses for its phase number
        /// next to PlanId.
        /// </summary>
        [Alias("PhsNo")]
        public int PhaseNumber { get; set; }

        [Ignore]
        public string PhaseText { get; set; }

        /// <summary>
        /// TNo and AId are nullable, unlike PlanId and PhaseNumber.
        /// </summary>
        public int? TNo { get; set; }

        [Alias("TName")]
        public string TaskName { get; set; }

        public string TNote { get; set; }

        public int? AId { get; set; }

        [Ignore]
        public string ActivityText { get; set; }

        /// <summary>
        /// StartDate and EndDate are required dates, while StartTime and EndTime are nullable, so a
        /// task can have a date span with no times set.
        /// </summary>
        public System.DateTime StartDate { get; set; }

        public System.DateTime? StartTime { get; set; }

        public int WorkDays { get; set; }

        public System.DateTime EndDate { get; set; }

        public System.DateTime? EndTime { get; set; }

        public int TStatus { get; set; }

        /// <summary>
        /// The Description text is metadata only: the property stays a nullable int, and nothing
        /// here limits its values.
        /// </summary>
        [Description("Enum 347")]
        public int? BookingMethod { get; set; }

        public int BookingStatus { get; set; }

        public bool Milestone { get; set; }

        public int PriorityID { get; set; }

        public bool SuppTxtRequested { get; set; }

        public int TColourID { get; set; }

        public bool TVis { get; set; }

        public bool SchedLock { get; set; }

        public int? TaskTypeId { get; set; }

        public bool DropCapRecalc { get; set; }

        public int? TBefore { get; set; }

        public bool HasResAttached { get; set; }

        public System.DateTime? CreateDate { get; set; }

        public int? CreateEmpId { get; set; }

        public int? UpdateEmpId { get; set; }

        public System.DateTime? UpdateDate { get; set; }

        public string GUID { get; set; }

        public int? TaskResponsibleResouceId { get; set; }

        public bool AllowTimeReg { get; set; }

        public bool AllowUseOffDay { get; set; }

        public System.DateTime? DoneDate { get; set; }

        public bool IsFromExternal { get; set; }

        public int? AdditionalApproverResourceId { get; set; }

        [Description("Enum 375")]
        public int? BookingLevel { get; set; }

        public int? TicketTypeId { get; set; }

        public System.DateTime? TicketReceived { get; set; }

        public int? TicketAuthorResourceId { get; set; }

        public int? TicketStatusId { get; set; }

        public int? TicketCategoryId { get; set; }

        public string TaskFolderName { get; set; }

        public int? TicketTeamId { get; set; }

        public int? MailImportId { get; set; }

        public int? AssignedResourceId { get; set; }

        [Ignore]
        public string TaskText { get; set; }

        /// <summary>
        /// JobId and JobStatusId are non-nullable ints, so when no code fills them they read as 0
        /// rather than null.
        /// </summary>
        [Ignore]
        public int JobId { get; set; }

        [Ignore]
        public string JobName { get; set; }

        [Ignore]
        public int JobStatusId { get; set; }

        [Ignore]
        public string CustomerName { get; set; }

        [Ignore]
        public bool PlanIsActive { get; set; }

        [Ignore]
        public int? ConversationId { get; set; }

        [Ignore]
        public string BaseIcon { get; set; }
        
        [Ignore]
        public string BackgroundColor { get; set; }
    }
}
