/*
 * Request DTO returning a list of MileageCreditorDTO. CompanyId is nullable and, having no path
 * variable, comes from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.MileageEntry
{
    [Route("/mileage/creditors")]
    public class MileageCreditorRequest : IReturn<List<MileageCreditorDTO>>
    {
        public int? CompanyId { get; set; }
    }

}
