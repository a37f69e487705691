/*
 * Holds one row read from GetPlanResourceCapacityData: a resource's capacity, booked and free
 * hours at a booking level over an optional time span.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    [Alias("GetPlanResourceCapacityData")]
    public class JobPlanResourceCapacity
    {
        /// <summary>
        /// Id reads the PlanId column and serves as the key.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("PlanId")]
        public int Id { get; set; }
        public int ResourceId { get; set; }
        public int BookingLevel { get; set; }
        public decimal CapacityHours { get; set; }
        public decimal BookedHours { get; set; }
        public decimal FreeCapacityHours { get; set; }
        public string CapacityInfoText { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }
}
