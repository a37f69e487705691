/*
 * Empty request DTO whose route takes any verb and returns a MileageCarRegNoDTO.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.MileageEntry
{
    [Route("/mileage/carregno")]
    public class MileageCarsRegNoRequest : IReturn<MileageCarRegNoDTO>
    {
    }
}
