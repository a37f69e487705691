/*
 * Request DTO for expense entry files, plus two identically shaped row types whose Alias maps the
 * VoucherFileArchivePath column onto UNC. The request declares no IReturn response type.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;
namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
        /// <summary>
        /// GET and POST take both ids from the path. The DELETE route has no path variables, so
        /// both ids must come from the query string or body.
        /// </summary>
        [Route("/files/ExpenseEntry/ExpenseEntryFile/{CompanyId}/{Id}", "GET,POST")]
        [Route("/files/ExpenseEntry/ExpenseEntryFile", "DELETE")]
        [Api("CHANGE THIS TO FILE AND NOT EXPENSEENTRYFILE")]
        [Route("/files/ExpenseEntry/ExpenseEntryFile/Thumb/{CompanyId}/{Id}", "GET")]
        public class ExpenseEntryFileRequest 
        {
            public int Id { get; set; }
            public int CompanyId { get; set; }
        }
        public class VoucherFolderUncList
        {
            [ServiceStack.DataAnnotations.Alias("VoucherFileArchivePath")]
            public string UNC { get; set; }
            public int StorageProviderId { get; set; }
        }
        public class EnumValue
        {
            [ServiceStack.DataAnnotations.Alias("VoucherFileArchivePath")]
            public string UNC { get; set; }
            public int StorageProviderId { get; set; }
        }
}
