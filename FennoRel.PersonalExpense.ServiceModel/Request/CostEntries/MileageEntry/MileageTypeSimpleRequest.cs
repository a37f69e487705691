/*
 * Fetches a single mileage rate as MileageRateSimpleDTO, chosen by the id segment of its route.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/mileage/type/{id}")]
    public class MileageTypeSimpleRequest : IReturn<MileageRateSimpleDTO>
    {
        public int Id { get; set; }
    }
}
