/*
 * Maps TicketStatusWidgetData rows for a status widget. Each row has a key, a text RefType with an
 * optional RefId, a Description read from RefDescription, and an Area.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO.Visualization
{   
    [Alias("TicketStatusWidgetData")]
    public class TicketStatusVisualization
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
