/*
 * Requests a single location by the Id bound from the route, expecting one LocationDTO back.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/Location/{Id}")]
    public class LocationRequest : IReturn<LocationDTO>
    {
        /// <summary>
        /// Compared against LocationDTO.Id, which maps to the EnumVal column.
        /// </summary>
        public int Id
        {
            get;
            set;
        }
    }
}
