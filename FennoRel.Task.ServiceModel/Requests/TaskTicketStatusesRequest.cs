using System.Collections.Generic;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Used for retrieving all the valid status types for a ticket.
    /// </summary>
    [Route("/ticket/statuses", Verbs = "GET", Summary = "Get all the types of statuses that is availiable for tickets.")]
    public class TaskTicketStatusesRequest : IReturn<List<TicketStatus>>
    {
    }
}
