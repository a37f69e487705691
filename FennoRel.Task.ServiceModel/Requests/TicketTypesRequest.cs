using System.Collections.Generic;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Used for retrieving all the valid types for a ticket.
    /// </summary>
    [Route("/ticket/types", Verbs = "GET", Summary = "Get all ticket types")]
    public class TicketTypesRequest : IReturn<List<TicketType>>
    {
    }
}
