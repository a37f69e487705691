/*
 * Maps ExpenseEntryTypecomp rows, keyed by RecordId. Each row ties an expense entry type to a
 * company (CompId) with an optional account and optional domestic, EU and international VAT
 * values.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry
{
	[Alias("ExpenseEntryTypecomp")]
	public class ExpenseEntryTypeCompDTO
	{
		[Alias("RecordId")]
		[PrimaryKey]
		public int Id { get; set; }
		public int ExpenseEntryTypeId { get; set; }
		[Alias("CompId")]
		public int CompanyId { get; set; }
		public int? AccId { get; set; }
		public int? VatDomestic { get; set; }
		public int? VatEu { get; set; }
		public int? VatInternational { get; set; }
	}
}
