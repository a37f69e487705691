using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Retrieves information of a singular ticket status
    /// </summary>
    [Route("/ticket/status/{Id}", Verbs = "GET", Summary = "Get the properties of a certain status.")]
    public class TaskTicketStatusRequest : IReturn<TicketStatus>
    {
        /// <summary>
        /// Ticket status id you wish to view the properties of.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "Int", ParameterType = "path", Description = "The status id you wish to view the properties of.")]
        public int Id { get; set; }
    }
}
