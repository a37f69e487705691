/*
 * Empty request DTO whose route takes any verb and returns a list of MileageDriveLocationDTO.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.MileageEntry
{
    [Route("/mileage/drivelocations")]
    public class MileageDriveLocationRequest : IReturn<List<MileageDriveLocationDTO>>
    {
    }
}
