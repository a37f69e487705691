/*
 * Maps EmpArpAccount rows by their own column names, keyed by EmpArpAccountId, with a UseMileage
 * flag per employee account.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry
{
	[Alias("EmpArpAccount")]
	public class MileageCreditorDTO
	{
		[PrimaryKey]
		public int EmpArpAccountId { get; set; }
		public int EmpId { get; set; }
		public int ArpAccId { get; set; }
		public bool UseMileage { get; set; }
		public string ArpAccNo { get; set; }
		/// <summary>
		/// Ignore keeps ArpAccName out of the mapping, so rows read through this type leave it
		/// null.
		/// </summary>
		[Ignore]
		public string ArpAccName { get; set; }
	}
}
