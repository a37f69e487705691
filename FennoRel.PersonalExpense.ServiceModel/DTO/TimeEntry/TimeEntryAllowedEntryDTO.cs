/*
 * Holds one job and task combination, with its customer and display colours and icon, that a time
 * entry may be made against.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry
{
    /// <summary>
    /// Without a class-level [Alias], OrmLite uses the class name itself as the table or view name.
    /// </summary>
    public class TimeEntryAllowedEntryDTO
    {
        /// <summary>
        /// TaskId, JobId and CustomerId all carry [PrimaryKey], and TaskId is nullable, so a row
        /// may have no task.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int? TaskId { get; set; }
        [Alias("TaskNo")]
        public int? TaskNumber { get; set; }
        public string TaskName { get; set; }
        [PrimaryKey]
        public int JobId { get; set; }
        public string JobName { get; set; }
        [Alias("CustId")]
        [PrimaryKey]
        public int CustomerId { get; set; }
        [Alias("CustName")]
        public string CustomerName { get; set; }
        /// <summary>
        /// Colours and the icon are plain strings read from the aliased columns and are not parsed
        /// here.
        /// </summary>
        [Alias("JobStatusBackColor")]
        public string JobColor { get; set; }
        [Alias("TaskSvgIcon")]
        public string TaskIcon { get; set; }
        [Alias("TaskBackColor")]
        public string TaskColor { get; set; }
    }
}
