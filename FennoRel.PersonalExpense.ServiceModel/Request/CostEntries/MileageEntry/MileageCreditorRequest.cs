/*
 * Fetches one mileage creditor as MileageCreditorDTO, identified by the {Id} path segment, on any
 * HTTP verb.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/mileage/creditor/{Id}")]
    public class MileageCreditorRequest : IReturn<MileageCreditorDTO>
    {
        public int Id { get; set; }
    }
}
