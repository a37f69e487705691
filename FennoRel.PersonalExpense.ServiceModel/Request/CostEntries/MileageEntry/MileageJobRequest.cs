/*
 * Fetches one job as JobSimpleDTO for mileage entry over GET, optionally scoped to a resource by
 * the longer route.
 */
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/jobs/mileage/{id}", Verbs = "GET")]
    [Route("/jobs/mileage/resource/{ResourceId}/{id}", Verbs = "GET")]
    public class MileageJobRequest : IReturn<JobSimpleDTO>
    {
        public int Id { get; set; }
        /// <summary>
        /// Filled from the path only on the route with {ResourceId}; the shorter route leaves it
        /// null unless it is sent as a query value.
        /// </summary>
        public int? ResourceId { get; set; }
    }
}
