/*
 * Maps ExpenseEntryReciptFile rows that describe a receipt file: its name, description, uploading
 * employee, company, upload date, and optional expense entry link with UsedDate.
 */
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry
{
	[Alias("ExpenseEntryReciptFile")]
	public class ReciptFileDTO
	{
		/// <summary>
		/// AutoIncrement lets the database assign this key, so OrmLite leaves it out of inserts.
		/// </summary>
		[Alias("ExpenseEntryReciptFileId")]
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public string ReceiptFileName { get; set; }

		public string Description { get; set; }

		public int? EmployeeId { get; set; }

		public DateTime? UploadDate { get; set; }

		public int? ExpenseEntryRecId { get; set; }

		public DateTime? UsedDate { get; set; }

		public int? CompanyId { get; set; }
	}
}
