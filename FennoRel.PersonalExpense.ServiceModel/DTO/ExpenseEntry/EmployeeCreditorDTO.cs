/*
 * Maps rows of EmpArpAccountView onto renamed properties, linking an employee (EmpId) to a
 * creditor account (ArpAccId, ArpAccNo, ArpAccName) within a company (CompId).
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry
{
	[Alias("EmpArpAccountView")]
	public class EmployeeCreditorDTO
	{
		[Alias("EmpArpAccountId")]
		[PrimaryKey]
		public int Id { get; set; }

		[Alias("EmpId")]
		public int EmployeeId { get; set; }

		[Alias("ArpAccNo")]
		public string CreditorNo { get; set; }

		[Alias("ArpAccName")]
		public string CreditorName { get; set; }

		[Alias("ArpAccId")]
		public int CreditorId { get; set; }

		[Alias("CompId")]
		[PrimaryKey]
		public int CompanyID { get; set; }

		/// <summary>
		/// Ignore leaves IsBlocked out of OrmLite's column mapping, so it reads as 0 unless code
		/// sets it.
		/// </summary>
		[Ignore]
		public int IsBlocked { get; set; }
		/// <summary>
		/// With no Alias, this property maps to a column spelled exactly PrivatWithdrawlArpAccid.
		/// </summary>
		public int? PrivatWithdrawlArpAccid { get; set; }
	}
}
