/*
 * Request whose {Id} path segment selects one LocationDTO; the route names no verb, so any method
 * matches it.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry 
{
	[Route("/personalexpense/ExpenseEntry/Location/{Id}")]
	public class LocationRequest : IReturn<LocationDTO>
	{
		public int Id { get; set; }
	}
}
