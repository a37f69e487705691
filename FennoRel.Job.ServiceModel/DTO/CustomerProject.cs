/*
 * Maps one row of the ressprojekter table for ServiceStack OrmLite. Each Alias binds a property to
 * a differently named column, and a property without one uses its own name as the column.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    [Alias("ressprojekter")]
    public class CustomerProject
    {
        [Alias("RessID")]
        public int ResourceId { get; set; }
        /// <summary>
        /// ProjektID is the auto-increment primary key, so the database generates it when a row is
        /// inserted.
        /// </summary>
        [Alias("ProjektID")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        [Alias("ProjektNavn")]
        public string ProjectName { get; set; }
        [Alias("ProjektStatus")]
        public bool ProjectStatus { get; set; }
        /// <summary>
        /// Nullable, so a project can have no responsible resource.
        /// </summary>
        [Alias("RessIDAnsvar")]
        public int? ResponsibleResource { get; set; }
        [Alias("Projektnr")]
        public int ProjectNumber { get; set; }
        [Alias("ColorID")]
        public int ColorId { get; set; }
        /// <summary>
        /// BudgetAdress through BudgetHeadline have no Alias, so the column names must match these
        /// property names exactly.
        /// </summary>
        public string BudgetAdress { get; set; }
        public string BudgetComment { get; set; }
        public DateTime? BudgetDate { get; set; }
        public string BudgetForeword { get; set; }
        public string BudgetHeadline { get; set; }
        [Alias("BudgetRespEmpId")]
        public int? BudgetResponsible { get; set; }
        /// <summary>
        /// The Alias must stay PoejectDescr as written, since it names the stored column.
        /// </summary>
        [Alias("PoejectDescr")]
        public string ProjectDescription { get; set; }
        [Alias("TaskJobId")]
        public int? JobId { get; set; }
        public string ProjectFolder { get; set; }
        [Alias("ExternalNum")]
        public int? ExternalNumber { get; set; }
        public string ExternalCd { get; set; }
        public int? QuoteLCID { get; set; }
        [Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }
        [Alias("UpdateDate")]
        public DateTime? UpdateDate { get; set; }
        public int? UpdateType { get; set; }
        [Alias("SalesManagerEmpId")]
        public int? SalesManagerId { get; set; }
        [Alias("ProductionManagerEmpId")]
        public int? ProductionManagerId { get; set; }
    }
}
