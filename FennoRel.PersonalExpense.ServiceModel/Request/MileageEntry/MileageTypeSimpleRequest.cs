/*
 * Request DTO on a route taking any verb, returning a list of MileageRateSimpleDTO, with an
 * optional CompanyId.
 */
namespace FennoRel.PersonalExpense.ServiceModel.Request.MileageEntry
{
    using System.Collections.Generic;

    using ServiceStack;

    using FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry;

    [Route("/mileage/types")]
    public class MileageTypeSimpleRequest : IReturn<List<MileageRateSimpleDTO>>
    {
        public int? CompanyId { get; set; }
    }
}
