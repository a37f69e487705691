/*
 * Lists the plans of one job as JobPlanDTO rows over GET; the Id path value is documented as
 * required.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.Job.ServiceModel.DTO;

namespace FennoRel.Job.ServiceModel.Requests
{
    [Route("/job/{Id}/plans", "GET")]
    public class JobPlansRequest : IReturn<List<JobPlanDTO>>
    {
        [ApiMember(Name = "Id", Description = "Job id to get the plans from", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }
}
