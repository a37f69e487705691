/*
 * Carries one widget's placement on a dashboard, both as the PUT/POST body for the widget route
 * and, through OrmLite aliases, as a row of the DashboardDetail table.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Dashboard.ServiceModel.DTOs
{
	[Alias("DashboardDetail")]
	[Route("/Dashboard/widget", "PUT,POST", Summary = "Update and Insert dashboard Widgets")]
	public class DashboardDetailDTO
	{
		/// <summary>
		/// The database assigns this key on insert and stores it in the DashboardDetailId column.
		/// </summary>
		[AutoIncrement]
		[Alias("DashboardDetailId")]
		[PrimaryKey]
		public int Id { get; set; }
		public int? ResourceId { get; set; }
		[Alias("DashboadId")]
		public int DashboardId { get; set; }
		public int DashboardWidgetId { get; set; }
		/// <summary>
		/// These coordinates are nullable, so a row can be saved without a position or size.
		/// </summary>
		public int? CoordinateX { get; set; }
		public int? CoordinateY { get; set; }
		public int? CoordinateWidth { get; set; }
		public int? CoordinateHeight { get; set; }
	}
}
