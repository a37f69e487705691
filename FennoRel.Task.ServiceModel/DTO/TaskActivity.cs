/*
 * Maps a row of the Act table through OrmLite, giving its short column names longer property
 * names. Boolean flags set which kinds of registration an activity accepts, and nullable decimals
 * carry its sale figures.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{
    [Alias("Act")]
    public class TaskActivity
    {
        [Alias("AID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("ActTxt")]
        public string ActivityText { get; set; }

        [Alias("AShortName")]
        public string ActivityShortName { get; set; }

        [Alias("PID")]
        public int PlanId { get; set; }

        /// <summary>
        /// MaterialSale and the two inter-company figures are nullable, so readers must handle rows
        /// with no price set rather than assume zero.
        /// </summary>
        [Alias("MatSale")]
        public decimal? MaterialSale { get; set; }

        public bool VAT { get; set; }

        [Alias("AllowTimeReg")]
        public bool AllowTimeRegistration { get; set; }

        [Alias("AllowExpReg")]
        public bool AllowExpenseRegistration { get; set; }

        [Alias("AllowMatReg")]
        public bool AllowMaterialRegistration { get; set; }

        [Alias("AllowMileage")]
        public bool AllowMileageRegistration { get; set; }
        
        [Alias("SuppTxtRequested")]
        public bool SupplementaryTextRequested { get; set; }

        [Alias("TSaleIC")]
        public decimal? HourSaleInterCompany { get; set; }

        [Alias("MatSaleIC")]
        public decimal? MaterialSaleInterCompany { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }

        public int? PostId { get; set; }

        /// <summary>
        /// LastUpdaterResourceId, UpdateDate and UpdateType are all nullable, so a row may carry no
        /// update record at all.
        /// </summary>
        [Alias("UpdateResId")]
        public int? LastUpdaterResourceId { get; set; }

        public System.DateTime? UpdateDate { get; set; }

        public int? UpdateType { get; set; }

        public bool InvoiceOnAccountEnabled { get; set; }

        /// <summary>
        /// TimeRegistrationCostMethod is a nullable int, and nothing here checks its range.
        /// </summary>
        [Alias("TimeRegCostMethod")]
        public int? TimeRegistrationCostMethod { get; set; }

        public bool IsTravelTime { get; set; }

        public string ExternalReference { get; set; }

        [Alias("TimeRegIsBillable")]
        public bool TimeRegistrationIsBillable { get; set; }
    }
}
