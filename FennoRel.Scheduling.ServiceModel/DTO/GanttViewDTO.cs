/*
 * Maps a row of the tasklist table to one Gantt task through OrmLite Alias attributes, so several
 * property names differ from their column names; nearly every field is nullable, so rows may lack
 * dates, level or progress.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Scheduling.ServiceModel.DTO
{
    [Alias("tasklist")]
    public class GanttViewDTO
    {
        public int RecordId { get; set; }

        /// <summary>
        /// Being nullable and auto-incremented, Id may be left empty on insert for TaskId to be
        /// generated.
        /// </summary>
        [PrimaryKey]
        [Alias("TaskId")]
        [AutoIncrement]
        public int? Id { get; set; }

        [Alias("TaskName")]
        public string Name { get; set; }
        public string Description { get; set; }

        [Alias("StartDate")]
        public DateTime? StartTime { get; set; }

        [Alias("EndDate")]
        public DateTime? EndTime { get; set; }

        public int? IndentLevel { get; set; }

        public decimal? ProgressPercent { get; set; }

        public string PredecessorIndices { get; set; }

        [Alias("BaseLineStartDate")]
        public DateTime? PlannedStartTime { get; set; }

        [Alias("BaseLineEndDate")]
        public DateTime? PlannedEndTime { get; set; }

    }
}
