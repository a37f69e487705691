/*
 * Maps a service line row through OrmLite. With no class alias, the table name comes from the
 * class name, while Name and Email read the ServiceLineName and EmailToRecognition columns.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{
    public class ServiceLine
    {        
        [AutoIncrement]
        [PrimaryKey]
        [Alias("ServiceLineId")]
        public int Id { get; set; }

        [Alias("ServiceLineName")]
        public string Name { get; set; }

        [Alias("EmailToRecognition")]
        public string Email { get; set; }

        /// <summary>
        /// The failover and default ids are all nullable, so a row may leave any of them unset.
        /// </summary>
        public int? FailoverJobId { get; set; }

        public int? FailoverAuthorParentResourceId { get; set; }

        public int? DefaultAssignedResourceId { get; set; }
       
        public int? DefaultTicketAuthorResourceId { get; set; }

        public int? DefaultTicketStatusId { get; set; }

        public int? DefaultTicketCategoryId { get; set; }

        public int? DefaultTicketTypeId { get; set; }
    }
}
