/*
 * Reads a slim task row from the TaskPlan source, using the same TaskId and TName aliases as
 * TaskDTO, with no key attribute set.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{
    [Alias("TaskPlan")]
    public class TaskPlanDTO
    {
        [Alias("TaskId")]
        public int Id { get; set; }

        [Alias("TName")]
        public string TaskName { get; set; }
        
        public int PlanId { get; set; }

        public int PhsNo { get; set; }
    }
}
