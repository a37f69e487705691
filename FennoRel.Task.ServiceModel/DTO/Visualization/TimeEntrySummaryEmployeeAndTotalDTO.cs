/*
 * Maps TimeEntrySummaryEmployeeAndTotal rows, giving a job's registered hours per resource along
 * with a sort order.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO.Visualization
{
    [Alias("TimeEntrySummaryEmployeeAndTotal")]
    public class TimeEntrySummaryEmployeeAndTotalDTO
    {
        /// <summary>
        /// Id is computed, not stored: JobId 12 and ResourceId 7 give "12 7". The space keeps pairs
        /// such as 1 and 23 apart from 12 and 3, and Ignore keeps OrmLite from mapping the
        /// property.
        /// </summary>
        [PrimaryKey]
        [Ignore]
        public string Id { get { return this.JobId + " " + this.ResourceId; } }

        public int JobId { get; set; }

        [Alias("EmpId")]
        public int ResourceId { get; set; }

        [Alias("EmpName")]
        public string ResourceName { get; set; }

        [Alias("RegHrs")]
        public decimal? Hours { get; set; }

        public int SortOrder { get; set; }
    }
}
