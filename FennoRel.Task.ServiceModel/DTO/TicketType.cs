/*
 * Maps a ticket type row through OrmLite under the class name. Unlike TicketStatus, its SortIndex
 * is required, and IconId reads TicketIconId as a required int, while ColourId and
 * DefaultPriorityId may be null.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{   
    public class TicketType
    {
        [Alias("TicketTypeId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("TicketTypeName")]
        public string Name { get; set; }

        public int SortIndex { get; set; }

        [Alias("TaskColourId")]
        public int? ColourId { get; set; }
        
        public bool AllowUseOffDay { get; set; }

        [Alias("TicketIconId")]
        public int IconId { get; set; }

        public int? DefaultPriorityId { get; set; }
    }
}
