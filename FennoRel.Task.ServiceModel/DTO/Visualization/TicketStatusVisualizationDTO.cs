/*
 * Maps rows of the TicketStatusWidgetData table to ticket-status records using ServiceStack data
 * annotations, so class and property names can differ from table and column names.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO.Visualization
{
    [Alias("TicketStatusWidgetData")]
    public class TicketStatusVisualizationDTO
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string RefType { get; set; }
        public int? RefId { get; set; }
        [Alias("RefDescription")]
        public string Description { get; set; }
        public string Area { get; set; }
    }
}
