/*
 * Parameterless request on the Locations route, declaring LocationDTO as its response type.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry 
{
	[Route("/personalexpense/ExpenseEntry/Locations")]
	public class LocationsRequest : IReturn<LocationDTO>
	{
	}
}
