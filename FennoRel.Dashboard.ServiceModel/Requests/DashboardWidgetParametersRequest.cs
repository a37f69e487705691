/*
 * GET request for the parameters of the widget whose id is in the path. Typed clients expect a
 * List of DashboardWidgetParameter.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Dashboard.ServiceModel.DTOs;

namespace FennoRel.Dashboard.ServiceModel.Requests
{
    [Route("/Dashboard/widget/{Id}/parameters", Verbs = "GET", Summary = "Get all parameters for a widget")]
    public class DashboardWidgetParametersRequest : IReturn<List<DashboardWidgetParameter>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, Description = "Id of the widget")]
        public int Id { get; set; }
    }
}
