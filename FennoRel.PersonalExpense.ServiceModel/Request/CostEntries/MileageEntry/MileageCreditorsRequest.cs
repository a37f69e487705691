/*
 * Requests the mileage creditor list as MileageCreditorDTO items.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/mileage/creditors")]
    public class MileageCreditorsRequest : IReturn<List<MileageCreditorDTO>>
    {
        /// <summary>
        /// Not part of the route, so it arrives as a query or body value or stays null.
        /// </summary>
        public int? CompanyId { get; set; }
    }
}
