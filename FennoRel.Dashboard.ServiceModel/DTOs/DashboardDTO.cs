/*
 * Maps the Dashboard table through OrmLite and is also the ServiceStack request body for PUT and
 * POST on /Dashboard. The same class therefore carries both the stored row and the insert or
 * update payload.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Dashboard.ServiceModel.DTOs
{
    using FennoRel.Dashboard.ServiceModel.Requests;

    [Alias("Dashboard")]
    [Route("/Dashboard", Verbs = "PUT,POST", Summary = "Update and Insert dashboards")]
    public class DashboardDTO
    {
        /// <summary>
        /// The database fills this in on insert, and the column is named DashBoardId.
        /// </summary>
        [Alias("DashBoardId")] [PrimaryKey] [AutoIncrement] public int Id { get; set; }

        public string Title { get; set; }

        public string Comment { get; set; }

        public int? ResourceId { get; set; }

        /// <summary>
        /// Stored in the nullable column ParentDashboardId.
        /// </summary>
        [Alias("ParentDashboardId")]
        public int? ParentId { get; set; }

        public int Version { get; set; }

        public bool AllowOverlap { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public string Color { get; set; }

        public string Image { get; set; }

        public bool Enabled { get; set; }
    }
}
