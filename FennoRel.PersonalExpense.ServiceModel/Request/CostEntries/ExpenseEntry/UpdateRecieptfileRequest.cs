/*
 * Carries receipt file details, including the employee, the linked expense entry and the upload
 * and use dates, for POST or PUT, and declares an int reply.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/recieptfile", "POST, PUT")]
    public class UpdateRecieptfileRequest : IReturn<int>
    {
        /// <summary>
        /// Ignore keeps Id out of OrmLite inserts and updates built from this type, so the column
        /// is never written from the request.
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
