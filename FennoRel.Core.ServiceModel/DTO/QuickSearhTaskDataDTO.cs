/*
 * Maps QuickSearhTaskData rows with a composite key of EmpId, TaskId and JobID, plus unstored Id
 * and Type properties.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO
{

    [Alias("QuickSearhTaskData")]
    public class QuickSearhTaskDataDTO
    {
        /// <summary>
        /// Built from Type and TaskId, so TaskId 7 gives "Task7", and JobID is not included.
        /// </summary>
        [Ignore]
        public string Id { get { return Type + TaskId; } }
        [Ignore]
        public string Type { get { return "Task"; } }
        [PrimaryKey]
        public int EmpId { get; set; }
        [PrimaryKey]
        public int TaskId { get; set; }
        public string TaskName { get; set; }
        public int JobStatusID { get; set; }
        [PrimaryKey]
        public int JobID { get; set; }
        public string JobName { get; set; }
        public System.DateTime EndDate { get; set; }
        /// <summary>
        /// An int rather than a bool.
        /// </summary>
        public int TaskIsActive { get; set; }
        public int IsFavorite { get; set; }
        public string IconBackground { get; set; }
        public string Icon { get; set; }
    }
}
