/*
 * Maps a TicketViewAuthor row keyed by TaskId. Each row sums up one ticket's subject, author,
 * status and customer, plus its latest update, comment and resource.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{   
    [Alias("TicketViewAuthor")]
    public class TicketViewAuthorDTO
    {
        [PrimaryKey]
        public int TaskId { get; set; }

        public string TicketSubject { get; set; }

        public int? AuthorId { get; set; }

        public string AuthorName { get; set; }

        public DateTime? TicketReceived { get; set; }

        public int? TicketStatusId { get; set; }

        public string TicketStatusName { get; set; }

        /// <summary>
        /// CustomerId and CustomerName read the CustId and CustName columns, and CustomerId is a
        /// required int.
        /// </summary>
        [Alias("CustId")]
        public int CustomerId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        public int TaskStatusId { get; set; }

        public DateTime? LastUpdate { get; set; }

        public string LastComment { get; set; }

        public int? LastResourceId { get; set; }

        public string LastResourceName { get; set; }

        /// <summary>
        /// TicketIsClosed is an int, not a bool, so callers must test it as a number.
        /// </summary>
        public int TicketIsClosed { get; set; }

        public string IconFile16 { get; set; }

        public string TicketLink { get; set; }
    }
}
