/*
 * Gets or deletes one car registration number by the Id path segment, with one route serving both
 * verbs.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/personalexpense/mileage/carregistrationnumber/{Id}", Verbs = "GET,DELETE")]
    public class MileageCarsRegNoRequest : IReturn<MileageCarRegNoDTO>
    {
        public int Id { get; set; }
    }
}
