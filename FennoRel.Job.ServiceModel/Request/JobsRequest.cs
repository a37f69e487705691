/*
 * Lists jobs as JobView rows over GET; ResourceId comes from the path on the second route, else
 * stays null like the other filters.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.Job.ServiceModel.DTO;

namespace FennoRel.Job.ServiceModel.Request
{
    [Route("/jobs", "GET")]
    [Route("/jobs/resource/{ResourceId}", "GET")]
    public class JobsRequest : IReturn<List<JobView>>
    {
        public int? ResourceId { get; set; }
        public int? Status { get; set; }
        public bool? TicketEnabled { get; set; }
    }
}
