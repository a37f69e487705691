/*
 * Holds a dashboard id and title, with an optional resource id, under the data name
 * DashboardAccessResource.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Dashboard.ServiceModel.DTOs
{
    [Alias("DashboardAccessResource")]
    public class DashboardAccessResourceDTO
    {
        public int DashBoardId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Null when no resource is linked.
        /// </summary>
        public int? ResourceId { get; set; }
    }
}
