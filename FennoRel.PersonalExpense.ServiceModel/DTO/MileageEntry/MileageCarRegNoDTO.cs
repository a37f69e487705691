/*
 * Maps MileageEmployeeCar rows, keyed by RecordId. Each row links an employee (EmpId) to a car
 * name and registration number starting at FromDate, with an active flag.
 */
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry
{
	[Alias("MileageEmployeeCar")]
	public class MileageCarRegNoDTO
	{
		[PrimaryKey]
		public int RecordId { get; set; }
		public int EmpId { get; set; }
		public DateTime FromDate { get; set; }
		public string CarName { get; set; }
		public string CarRegNo { get; set; }
		public bool IsActive { get; set; }
	}
}
