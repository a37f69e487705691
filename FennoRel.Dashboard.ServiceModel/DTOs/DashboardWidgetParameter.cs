/*
 * Maps the DashboardWidgetParameter table and is the POST body for /Dashboard/widget/parameter.
 * DashboardWidgetId ties each row to its widget's Id.
 */
namespace FennoRel.Dashboard.ServiceModel.DTOs
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using FennoRel.Dashboard.ServiceModel.Requests;

    [Route("/Dashboard/widget/parameter", Verbs = "POST")]
    [Alias("DashboardWidgetParameter")]
    public class DashboardWidgetParameter
    {
        /// <summary>
        /// The key column is DashboardWidgetParameterId, and the database fills it in on insert.
        /// </summary>
        [AutoIncrement]
        [Alias("DashboardWidgetParameterId")]
        [PrimaryKey]
        public int Id { get; set; }

        public int DashboardWidgetId { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Stored in the column ParmIndex. It is nullable, so a parameter may have no index.
        /// </summary>
        [Alias("ParmIndex")]
        public int? ParamaterIndex { get; set; }

        public string DefaultValue { get; set; }

        public bool? Automatic { get; set; }

        public string DataType { get; set; }

        public string Setting { get; set; }
    }
}
