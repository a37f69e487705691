using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
	/// <summary>
	/// Used for retrieving the service line of a specified ticket id.
	/// </summary>
	[Route("/ticket/{Id}/serviceline/", Verbs = "GET", Summary = "Get the serviceline of the given ticket id")]
    public class TicketServiceLinesRequest : IReturn<ServiceLine>
	{
        /// <summary>
        /// The ticket's id you wish to view the service line information of.
        /// </summary>
		[ApiMember(Name = "Id", DataType = "Int", IsRequired = true, ParameterType = "Path", Description = "The id of the ticket you wish to view the service line information of.")]
		public int Id { get; set; }
    }
}
