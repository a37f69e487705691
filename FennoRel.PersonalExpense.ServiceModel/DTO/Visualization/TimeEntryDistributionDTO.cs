/*
 * Maps TimeEntryDistribution rows, each giving a number of hours for one description under a graph
 * and data type.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.Visualization
{
    [Alias("TimeEntryDistribution")]
    public class TimeEntryDistributionDTO
    {
        /// <summary>
        /// No [PrimaryKey] is set, so OrmLite takes the property named Id as the key, and the
        /// database generates it.
        /// </summary>
        [AutoIncrement]
        public int Id { get; set; }
        public int? GraphTypeId { get; set; }
        public string GraphType { get; set; }
        public int? DataType { get; set; }
        public string Description { get; set; }
        public decimal? Hours { get; set; }
    }
}
