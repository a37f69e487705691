using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    /// <summary>
    /// No route parameter and an empty body, so every location is requested; the declared return
    /// type is a single LocationDTO.
    /// </summary>
    [Route("/personalexpense/ExpenseEntry/Locations")]
    public class LocationsRequest:IReturn<LocationDTO>
    {

    }
}
