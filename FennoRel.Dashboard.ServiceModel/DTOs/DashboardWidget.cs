/*
 * One DashboardDetail row, placed on a dashboard by optional coordinates, and also the PUT and
 * POST body for /Dashboard/widget. Its parameters hang off it as OrmLite references.
 */
namespace FennoRel.Dashboard.ServiceModel.DTOs
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using System.Collections.Generic;
    using FennoRel.Dashboard.ServiceModel.Requests;

    [Alias("DashboardDetail")]
    [Route("/Dashboard/widget", Verbs = "PUT,POST", Summary = "Update and Insert dashboard Widgets")]
    public class DashboardWidget
    {
        [Alias("DashboardDetailId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int? ResourceId { get; set; }

        /// <summary>
        /// The column name is DashboadId exactly as spelled here, and renaming the property leaves
        /// the column unchanged.
        /// </summary>
        [Alias("DashboadId")]
        public int DashboardId { get; set; }

        public int DashboardWidgetId { get; set; }

        public int? CoordinateX { get; set; }

        public int? CoordinateY { get; set; }

        public int? CoordinateWidth { get; set; }

        public int? CoordinateHeight { get; set; }

        /// <summary>
        /// OrmLite loads child rows whose DashboardWidgetId equals this row's Id, not the
        /// DashboardWidgetId property above.
        /// </summary>
        [Reference]
        public List<DashboardWidgetParameter> DashboardWidgetParameters { get; set; }
    }
}
