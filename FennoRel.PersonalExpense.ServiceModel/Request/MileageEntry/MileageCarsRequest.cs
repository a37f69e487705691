/*
 * Empty request DTO whose route takes any verb and returns a MileageCarDTO.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.MileageEntry
{
    [Route("/mileage/cars")]
    public class MileageCarsRequest : IReturn<MileageCarDTO>
    {
    }
}
