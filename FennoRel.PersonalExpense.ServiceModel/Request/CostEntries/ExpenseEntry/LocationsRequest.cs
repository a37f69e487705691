using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    /// <summary>
    /// No route parameter and an empty body, so every location is requested.
    /// </summary>
    [Route("/personalexpense/ExpenseEntry/Locations")]
    public class LocationsRequest:IReturn<List<LocationDTO>>
    {

    }
}
