/*
 * GET request for one parameter of one widget. Both path segments bind to the int properties, and
 * typed clients expect a single DashboardWidgetParameter.
 */
using ServiceStack;
using FennoRel.Dashboard.ServiceModel.DTOs;

namespace FennoRel.Dashboard.ServiceModel.Requests
{
    [Route("/Dashboard/widget/{WidgetId}/parameter/{Id}", Verbs = "GET", Summary = "Get parameter for a widget")]
    public class DashboardWidgetParameterRequest : IReturn<DashboardWidgetParameter>
    {
        
        /// <summary>
        /// The widget id, taken from the first path variable.
        /// </summary>
        [ApiMember(Name = "WidgetId", ParameterType = "path", DataType = "Int", IsRequired = true, Description = "Id of the widget")]
        public int WidgetId { get; set; }

        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, Description = "Id of the paramter")]
        public int Id { get; set; }
    }
}
