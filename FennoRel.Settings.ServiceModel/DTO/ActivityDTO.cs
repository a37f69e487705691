/*
 * Maps rows of the Act table to an activity record for ServiceStack OrmLite. Nullable members let
 * a column hold no value, while the bool flags and the int PID always carry one.
 */
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.Settings.ServiceModel.DTO
{
    [Alias("Act")]
    public class ActivityDTO
    {
        /// <summary>
        /// Alias reads the AID column into Id, so code uses Id while the table keeps AID as its
        /// key.
        /// </summary>
        [Alias("AID")]
        [PrimaryKey]
        public int Id { get; set; }
        public string ActTxt { get; set; }
        public string AShortName { get; set; }
        public int PID { get; set; }
        public decimal? MatSale { get; set; }
        public bool VAT { get; set; }
        public bool AllowTimeReg { get; set; }
        public bool AllowExpReg { get; set; }
        public bool AllowMatReg { get; set; }
        public bool AllowMileage { get; set; }
        public bool SuppTxtRequested { get; set; }
        public decimal? TSaleIC { get; set; }
        public decimal? MatSaleIC { get; set; }
        public string ActGrpCd { get; set; }
        public bool IsActive { get; set; }
        public int? PostId { get; set; }
        public int? UpdateResId { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? UpdateType { get; set; }
        public bool InvoiceOnAccountEnabled { get; set; }

        /// <summary>
        /// Nullable, so an activity can have no cost method set.
        /// </summary>
        public int? TimeRegCostMethod { get; set; }

        public bool IsTravelTime { get; set; }
    }
}
