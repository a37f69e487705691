using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Used for requesting the information of a specific service line id.
    /// </summary>
	[Route("/ticket/serviceline/{Id}", Verbs = "GET", Summary = "Get a distinct service line")]
	public class ServiceLineRequest : IReturn<ServiceLine>
	{
        /// <summary>
        /// Service line id which you wish to see the information of.
        /// </summary>
		[ApiMember(Name = "Id", DataType = "Int", IsRequired = true, ParameterType = "Path", Description = "The id of the service line you wish to get the information of.")]
		public int Id { get; set; }
	}
}
