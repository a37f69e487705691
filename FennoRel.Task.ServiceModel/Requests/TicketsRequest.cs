using System.Collections.Generic;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Used for retrieving information about a ticket.
    /// </summary>
    [Route("/Ticket/{Id}", "GET")]
    public class TicketsRequest : IReturn<TicketViewAuthorDTO>
    {
        /// <summary>
        /// The ticket's id you wish to receive information of.
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// {ResourceId*} lets the id segment be left out, in which case ResourceId stays null.
    /// </summary>
    [Route("/Tickets/{ResourceId*}", "GET")]
    public class TicketViewAuthorListRequest : IReturn<List<TicketViewAuthorDTO>>
    {
        public int? ResourceId { get; set; }

        /// <summary>
        /// An int?, not a bool. Null means closed state is not restricted.
        /// </summary>
        public int? TicketIsClosed { get; set; }
    }
}
