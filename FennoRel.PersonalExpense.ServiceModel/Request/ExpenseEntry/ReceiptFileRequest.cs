/*
 * Request DTO for receipt files, answered with a string. The thumb and full routes take CompanyId
 * and Id from the path, while the DELETE route takes neither.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;
namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
        [Route("/files/ExpenseEntry/recieptfile/Thumb/{CompanyId}/{Id}", "GET")]
        [Route("/files/ExpenseEntry/recieptfile/{CompanyId}/{Id}", "GET,POST")]        
        [Route("/files/ExpenseEntry/recieptfile", "DELETE")]
        public class ReceiptFileRequest : IReturn<string>
        {
            public int Id { get; set; }
            public int CompanyId { get; set; }
        }

        
}
