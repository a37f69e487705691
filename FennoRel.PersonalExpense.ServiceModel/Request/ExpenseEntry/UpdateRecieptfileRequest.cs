/*
 * Request DTO for POST or PUT of receipt file data, answered with an int. Every field except Id
 * and the two strings is nullable, so callers can leave them unset.
 */
using System;
using System.Web;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/recieptfile", "POST,PUT")]
    public class UpdateRecieptfileRequest : IReturn<int>
    {
        /// <summary>
        /// Ignore tells OrmLite to leave Id out of the mapped columns.
        /// </summary>
        [Ignore]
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
