/*
 * Lists jobs as JobSimpleDTO items for mileage entry, with optional status and resource filters.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/jobs/mileage/resource/{ResourceId}")]
    [Route("/jobs/mileage")]
    public class MileageJobRequests : IReturn<List<JobSimpleDTO>>
    {
        public int? Status { get; set; }
        /// <summary>
        /// Taken from the path on the first route; on /jobs/mileage it stays null unless passed as
        /// a query value.
        /// </summary>
        public int? ResourceId { get; set; }
    }
}
