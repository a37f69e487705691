/*
 * Result shape for a join of ExpenseEntryType with ExpenseEntryTypecomp. The first four fields
 * match ExpenseEntryTypeDTO, and the rest match ExpenseEntryTypeCompDTO. The company-side fields
 * are nullable, so they can hold null when no per-company row supplies them.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry
{
	[Alias("ExpenseEntryTypeExpenseEntryTypeCompJoin")]
	public class ExpenseEntryTypeExpenseEntryTypeCompJoinDTO
	{

		/// <summary>
		/// BelongTo tells OrmLite join selects to read ExpenseEntryTypeId from the ExpenseEntryType
		/// table, since both joined tables have that column.
		/// </summary>
		[PrimaryKey]
		[BelongTo(typeof(ExpenseEntryTypeDTO))]
		public int ExpenseEntryTypeId { get; set; }
		public string Title { get; set; }
		public int ExpensePostType { get; set; }
		public bool IsActive { get; set; }

		[Alias("CompId")]
		public int? CompanyId { get; set; }

		public int? AccId { get; set; }
		public int? VatDomestic { get; set; }
		public int? VatEu { get; set; }
		public int? VatInternational { get; set; }

	}
}
