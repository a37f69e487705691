/*
 * Maps a TaskFavourite row linking a resource to a task, keyed by an auto-increment RecordId.
 * Nothing here prevents duplicate resource and task pairs.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{
    [Alias("TaskFavourite")]
    public class TaskFavouriteDTO
    {
        [AutoIncrement]
        [PrimaryKey]
        public int RecordId { get; set; }

        public int ResourceId { get; set; }

        public int TaskId { get; set; }
    }
}
