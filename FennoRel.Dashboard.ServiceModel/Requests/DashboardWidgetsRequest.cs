/*
 * GET request for the widgets of the dashboard whose id is in the path. Typed clients expect a
 * List of DashboardWidget.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Dashboard.ServiceModel.DTOs;

namespace FennoRel.Dashboard.ServiceModel.Requests
{
    [Route("/Dashboard/{id}/widgets", Verbs = "GET", Summary = "Get all widgets for a dashboard")]
    public class DashboardWidgetsRequest : IReturn<List<DashboardWidget>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, Description = "Dashboard id.")]
        public int Id { get; set; }
    }
}
