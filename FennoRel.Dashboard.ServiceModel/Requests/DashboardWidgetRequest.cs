/*
 * GET or DELETE on /Dashboard/widget/{id}. The lowercase route variable still binds to Id, and the
 * typed response is one DashboardWidget.
 */
namespace FennoRel.Dashboard.ServiceModel.Requests
{
    using ServiceStack;
    using FennoRel.Dashboard.ServiceModel.DTOs;

    [Route("/Dashboard/widget/{id}", Verbs = "GET,DELETE", Summary = "Get all widgets for a dashboard")]
    public class DashboardWidgetRequest : IReturn<DashboardWidget>
    {
        [ApiMember(Name = "id", ParameterType = "path", DataType = "Int", IsRequired = true, Description = "Id of the widget")]
        public int Id { get; set; }
    }
}
