/*
 * Maps EmpArpAccount rows that link an employee id to an account id and number. Both
 * EmpArpAccountId and ArpAccId carry PrimaryKey.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry
{
    [Alias("EmpArpAccount")]
    public class MileageCreditorDTO
    {
        [PrimaryKey]
        public int EmpArpAccountId { get; set; }
        public int EmpId { get; set; }
        [PrimaryKey]
        public int ArpAccId { get; set; }
        public bool UseMileage { get; set; }
        public string ArpAccNo { get; set; }
        /// <summary>
        /// Ignore leaves ArpAccName out of the table mapping, so OrmLite neither reads nor writes
        /// it.
        /// </summary>
        [Ignore]
        public string ArpAccName { get; set; }
    }
}
