/*
 * OrmLite mapping for the DashboardAccess table, linking a dashboard to a reference given by a
 * type and an optional id.
 */
namespace FennoRel.Dashboard.ServiceModel.DTOs
{
    using ServiceStack.DataAnnotations;

    [Alias("DashboardAccess")]
    public class DashboardAccessDTO  
    {
        
        [PrimaryKey]
        [AutoIncrement]
        [Alias("DashboardAccessId")]
        public int Id { get; set; }
        /// <summary>
        /// Has no alias, so the column name is DashBoardId as written.
        /// </summary>
        public int DashBoardId { get; set; }

        [Alias("RefType")]
        public int ReferenceType { get; set; }

        [Alias("RefId")]
        public int? ReferenceId { get; set; }
    }
}
