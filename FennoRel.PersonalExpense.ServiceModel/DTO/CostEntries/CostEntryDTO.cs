/*
 * Declares two OrmLite-mapped row types for cost entries. CostEntryViewDTO reads rows from
 * CostEntryView. ActivityDTO maps the Act table, and its Alias attributes turn short column names
 * such as AID and AllowExpReg into readable property names.
 */
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries
{
    /// <summary>
    /// This type has no PrimaryKey attribute. Each numeric code has a matching description column,
    /// such as CostType with CostTypeDescription and ApprovalStatus with ApprovelStatusDescription.
    /// </summary>
    [Alias("CostEntryView")]
    public class CostEntryViewDTO
    {
        public int CostType { get; set; }
        public int Id { get; set; }
        public int? EmployeeID { get; set; }
        public DateTime? CostDate { get; set; }
        public string Topic { get; set; }
        public string SubTopic { get; set; }
        /// <summary>
        /// Each label has its own back color string: Label1 pairs with Label1BackColor and Label2
        /// with Label2BackColor.
        /// </summary>
        public string Label1 { get; set; }
        public string Label1BackColor { get; set; }
        public string Label2 { get; set; }
        public string Label2BackColor { get; set; }
        public string CostTypeDescription { get; set; }
        public int ApprovalStatus { get; set; }
        public string ApprovelStatusDescription { get; set; }
        public bool Rejected { get; set; }
        public bool Paid { get; set; }
    }

    [Alias("Act")]
    public class ActivityDTO
    {
        [PrimaryKey]
        [Alias("AID")]
        public int Id { get; set; }
        /// <summary>
        /// Obsolete makes the compiler warn at each use of ActTxt. ActivityText below reads the
        /// same ActTxt column through its alias.
        /// </summary>
        [Obsolete]
        public string ActTxt { get; set; }
        [Alias("ActTxt")]
        public string ActivityText { get; set; }
        [Alias("IsTravelTime")]
        public bool TravelTime { get; set; }
        [Alias("IsActive")]
        public bool Active { get; set; }
        [Alias("AllowTimeReg")]
        public bool AllowTimeEntry { get; set; }
        [Alias("AllowExpReg")]
        public bool AllowExpenseEntry { get; set; }
        [Alias("AllowMatReg")]
        public bool AllowMaterialEntry { get; set; }
        [Alias("AllowMileage")]
        public bool AllowMileageEntry { get; set; }
    }
}
