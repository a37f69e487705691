/*
 * Lists mileage entries as MileageDTO items over three GET routes, each of which fills at most one
 * filter from its path.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/mileage/job/{JobId}", "GET")]
    [Route("/mileage", "GET")]
    [Route("/mileage/resource/{UserId}", "GET")]//to edit a employees mileage from admin
    public class MileagesRequest : IReturn<List<MileageDTO>>
    {
        public int? UserId { get; set; }
        /// <summary>
        /// No route contains Status, so it can only come from the query string and is null
        /// otherwise.
        /// </summary>
        public int? Status { get; set; }
        public int? JobId { get; set; }
    }
}
