/*
 * Maps a TaskPhs row through OrmLite, renaming its RecId, PhsColorId, PhsName and PhsDescription
 * columns. PlanId and PhsNo share their names with the columns TaskDTO uses for a task's plan and
 * phase.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{
    [Alias("TaskPhs")]
    public class TaskPhaseDTO
    {
        [Alias("RecId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        public int PhsNo { get; set; }

        public int PlanId { get; set; }

        [Alias("PhsColorId")]
        public int ColorId { get; set; }

        [Alias("PhsName")]
        public string Name { get; set; }

        [Alias("PhsDescription")]
        public string Description { get; set; }
    }
}
