/*
 * PUT request that adds a parameter to the widget whose id comes from the path. Value, Name and
 * Type travel in the body, and the typed response is a DashboardWidgetParameter.
 */
using ServiceStack;
using FennoRel.Dashboard.ServiceModel.DTOs;

namespace FennoRel.Dashboard.ServiceModel.Requests
{
    [Route("/Dashboard/widget/{Id}/parameter", Verbs = "PUT", Summary = "Add a widget Parameter")]
    public class InsertDashboardWidgetParameterRequest : IReturn<DashboardWidgetParameter>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true, Description = "Id of the widget")]
        public int Id { get; set; }
        
        public string Value { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }
    }
}
