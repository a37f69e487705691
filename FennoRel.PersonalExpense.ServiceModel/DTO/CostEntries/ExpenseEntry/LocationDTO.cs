using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Rows come from the shared WbEnum table rather than a location table, so Id and Description
    /// map onto its EnumVal and EnumDesc columns.
    /// </summary>
    [Alias("WbEnum")]//Enum values provided in personalexpense reference schema
    public class LocationDTO
    {
        /// <summary>
        /// Gets or sets the Id of the location.
        /// </summary>
        [PrimaryKey, Alias("EnumVal")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the description of the location.
        /// </summary>
        [Alias("EnumDesc")]
        public string Description
        {
            get;
            set;
        }
    }
}
