/*
 * Maps a ticket category row through OrmLite under the class name, with an auto-increment
 * TicketCategoryId key, the CategoryName column and an optional SortIndex.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{    
    public class TicketCategory
    {
        [AutoIncrement]
        [Alias("TicketCategoryId")]
        [PrimaryKey]        
        public int Id { get; set; }

        [Alias("CategoryName")]
        public string Name { get; set; }

        public int? SortIndex { get; set; }

    }
}
