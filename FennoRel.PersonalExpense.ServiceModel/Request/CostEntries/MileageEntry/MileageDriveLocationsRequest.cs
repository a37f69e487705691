/*
 * Requests the list of mileage drive locations; it has no properties, so the request itself
 * carries no filter.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/mileage/drivelocations")]
    public class MileageDriveLocationsRequest : IReturn<List<MileageDriveLocationDTO>>
    {
    }
}
