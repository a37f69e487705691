/*
 * GET request DTO returning a list of ReciptFileDTO, with a nullable EmployeeId bound from the
 * trailing wildcard path segment.
 */
using System.Collections.Generic;
using System.Web;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.ExpenseEntry
{
    [Route("/personalexpense/ExpenseEntry/recieptfiles/{EmployeeId*}", "GET")]
    public class RecieptfilesRequest : IReturn<List<ReciptFileDTO>>
    {
        public int? EmployeeId { get; set; }
    }
}
