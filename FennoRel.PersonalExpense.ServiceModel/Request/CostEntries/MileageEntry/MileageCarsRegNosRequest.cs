/*
 * Lists car registration numbers and can be reached under two paths. ResourceId appears in neither
 * path, so it binds from the query string or body.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/personalexpense/mileage/carregistrationnumbers")]
    [Route("/mileage/carregno")]
    public class MileageCarsRegNosRequest : IReturn<List<MileageCarRegNoDTO>>
    {
        public int? ResourceId { get; set; }
    }
}
