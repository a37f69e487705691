/*
 * Maps a TaskResProgressStatus row: a named progress state with its sort position, default and
 * done flags, and a hex background colour string, keyed by an auto-increment Id.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{    
    [Alias("TaskResProgressStatus")]
    public class TaskResProgressStatusDTO
    {
        [Alias("TaskResProgressStatusId")]
        [AutoIncrement]
        public int Id { get; set; }

        public string ProgressStatus { get; set; }

        public int SortIndex { get; set; }

        public bool IsDefaultStatus { get; set; }

        public bool IsDoneStatus { get; set; }

        public string BackgroundColorHex { get; set; }
    }
}
