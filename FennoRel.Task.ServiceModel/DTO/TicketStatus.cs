/*
 * Maps a TicketStatus row with an auto-increment TicketStatusId key, TicketStatusName, a nullable
 * SortIndex and a ColorRGB string whose format nothing here checks.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{
    [Alias("TicketStatus")]    
    public class TicketStatus
    {
        [AutoIncrement]
        [Alias("TicketStatusId")]
        [PrimaryKey]        
        public int Id { get; set; }
        
        [Alias("TicketStatusName")]
        public string Name { get; set; }

        public int? SortIndex { get; set; }

        public string ColorRGB { get; set; }

    }
}
