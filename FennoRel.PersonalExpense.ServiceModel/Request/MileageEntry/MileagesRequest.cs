/*
 * GET request DTO returning a list of MileageDTO. Two of the routes each fill UserId or JobId from
 * the path, and the remaining nullable fields can come from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.MileageEntry
{
    [Route("/mileage", "GET")]
    [Route("/mileage/resource/{UserId}", "GET")]
    [Route("/mileage/job/{JobId}", "GET")]
    public class MileagesRequest : IReturn<List<MileageDTO>>
    {

        public int? UserId { get; set; }
        public int? Status { get; set; }
        public int? JobId { get; set; }
    }
}
