using System.Collections.Generic;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Retrieves all the valid service lines for a ticket.
    /// </summary>
    [Route("/ticket/servicelines", Verbs = "GET", Summary = "Get all service lines")]
    public class ServiceLinesRequest : IReturn<List<ServiceLine>>
    {
    }
}
