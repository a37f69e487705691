/*
 * Requests the list of mileage cars as MileageCarDTO items; it carries no parameters, so both
 * routes behave the same.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/personalexpense/mileage/cars")]
    [Route("/mileage/cars")]
    public class MileageCarsRequest : IReturn<List<MileageCarDTO>>
    {
    }
}
