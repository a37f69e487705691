/*
 * Maps a TaskRes row, holding one resource's hours and status on a task, and is the request body
 * for the task resource POST route, whose {TaskId} segment fills TaskId. The ignored properties
 * carry resource name, initials, title, progress text and capacity figures, which OrmLite neither
 * reads nor writes for this table.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.DTO
{
    [Alias("TaskRes")]
    [Route("/task/{TaskId}/resource", Verbs = "POST", Summary = "Update Task Resource. If Id is 0, insert instead")]
    public class TaskResDTO
    {
        [Alias("TaskResId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int TaskId { get; set; }

        /// <summary>
        /// ResId is nullable, so a row can exist without a resource attached.
        /// </summary>
        public int? ResId { get; set; }

        /// <summary>
        /// The hour figures are non-nullable decimals, so a newly built object carries 0 for each
        /// until set.
        /// </summary>
        [Alias("Hrs")]
        public decimal Hours { get; set; }

        [Alias("HrsNotBooked")]
        public decimal HoursNotBooked { get; set; }

        [Alias("HrsRem")]
        public decimal HoursRemaining { get; set; }

        [Alias("HrsTimeReg")]
        public decimal HoursTimeRegistration { get; set; }

        [Alias("HrsEstRem")]
        public decimal HoursEstimatedRemaining { get; set; }

        public bool Done { get; set; }

        public bool DropCapacityCalc { get; set; }

        public string Comment { get; set; }

        public System.DateTime? ReadDate { get; set; }

        public System.DateTime? CreateDate { get; set; }

        public System.DateTime? DoneDate { get; set; }

        public int? TicketRoleId { get; set; }

        public int? ProgressStatusId { get; set; }

        [Ignore]
        public string ProgressStatus { get; set; }

        public int? SortOrder { get; set; }

        /// <summary>
        /// Because of Ignore, TaskRes inserts and updates leave Name and Initials out; BelongTo and
        /// Alias name the Resource columns they correspond to.
        /// </summary>
        [Ignore]
        [BelongTo(typeof(Resource))]
        [Alias("RessNavn")]
        public string Name { get; set; }

        [BelongTo(typeof(Resource))]
        [Alias("ResInitials")]
        [Ignore]
        public string Initials { get; set; }

        [Alias("Title")]
        [Ignore]
        public string Title { get; set; }

        [Ignore]
        public decimal Capacity { get; set; }

        [Ignore]
        public decimal BasicTime { get; set; }

        [Ignore]
        public decimal Available { get; set; }

    }
}
