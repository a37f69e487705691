/*
 * Request DTO returning a list of JobSimpleDTO from the Job service model. The second route fills
 * ResourceId from the path, and Status comes from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry;
using FennoRel.Job.ServiceModel.DTO;

namespace FennoRel.PersonalExpense.ServiceModel.Request.MileageEntry
{
    [Route("/jobs/mileage")]
    [Route("/jobs/mileage/resource/{ResourceId}")]
    public class MileageJobRequest : IReturn<List<JobSimpleDTO>>
    {
        public int? Status { get; set; }
        public int? ResourceId { get; set; }
    }
}
