/*
 * Defines a ServiceStack GET request for one ticket, answered with a TicketViewAuthorDTO.
 */
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    [Route("/Ticket/{Id}", "GET")]
    public class TicketViewAuthorRequest : IReturn<TicketViewAuthorDTO>
    {
        /// <summary>
        /// Filled from the {Id} segment of the route.
        /// </summary>
        public int Id { get; set; }
    }
}
