/*
 * Row shape mapped to DashboardAccessResource: a dashboard id, its title and an optional resource
 * id.
 */
namespace FennoRel.Dashboard.ServiceModel.DTOs
{
    using ServiceStack.DataAnnotations;

    [Alias("DashboardAccessResource")]
    public class DashboardAccessResource
    {
        public int DashBoardId { get; set; }

        public string Title { get; set; }

        public int? ResourceId { get; set; }
    }
}
