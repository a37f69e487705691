/*
 * Empty GET request routed to list the available capacity status scopes.
 */
using ServiceStack;

namespace FennoRel.Scheduling.ServiceModel.DTO.Visualization
{

    [Route("/schedule/capacity/visualization/status/filter/scope", "GET")]
    public class CapacityStatusScopeFilterRequest
    {
    }
}
