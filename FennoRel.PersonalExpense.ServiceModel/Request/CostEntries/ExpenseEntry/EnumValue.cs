/*
 * Maps the VoucherFileArchivePath column onto UNC, next to the storage provider id.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    public class EnumValue
    {
        [Alias("VoucherFileArchivePath")]
        public string UNC { get; set; }
        public int StorageProviderId { get; set; }
    }
}
