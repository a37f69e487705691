/*
 * Maps a ScheduleWeekListFilterTree row to a tree node whose ParentId refers to another node's Id;
 * Scope and ScopeReferenceId share names and types with the CapacityStatusRequest parameters.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Scheduling.ServiceModel.DTO.Visualization
{
    [Alias("ScheduleWeekListFilterTree")]
    public class ScheduleWeekListFilterTreeDTO
    {
        [PrimaryKey]
        [Alias("NodeId")]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("ParentNodeId")]
        public int? ParentId { get; set; }

        public string NodeText { get; set; }

        public int? Scope { get; set; }

        [Alias("ScopeRefId")]
        public int? ScopeReferenceId { get; set; }
    }
}
