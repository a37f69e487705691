/*
 * Routes a PUT carrying a GanttViewDTO and GETs for one plan's Gantt view, optionally with a Guid
 * path segment; the boolean flags and the baseline date travel with the request as options.
 */
using System;
using ServiceStack;
using FennoRel.Scheduling.ServiceModel.DTO;

namespace FennoRel.Scheduling.ServiceModel.Requests
{

    [Route("/schedule/ganttview", "PUT")]
    [Route("/schedule/ganttview/{PlanId}", "GET")]
    [Route("/schedule/ganttview/{PlanId}/{Guid}", "GET")]
    public class GanttViewRequest
    {
        public string Guid { get; set; }
        public int PlanId { get; set; }
        public bool ShowResource { get; set; }
        public bool HideNonPublicTask { get; set; }

        public bool ShowOnlyActiveTask { get; set; }

        public bool ShowOnlyUsersTask { get; set; }

        public GanttViewDTO GanttView { get; set; }

        public DateTime? ShowBaseLineFromDate { get; set; }
    }
}
