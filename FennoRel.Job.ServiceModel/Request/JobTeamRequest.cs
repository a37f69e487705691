/*
 * Requests the team of one job by id; IReturn tells ServiceStack clients to expect a list of
 * JobTeamDTO rows.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.Job.ServiceModel.DTO;

namespace FennoRel.Job.ServiceModel.Request
{
    [Route("/job/{Id}/team")]
    public class JobTeamRequest : IReturn<List<JobTeamDTO>>
    {
        [ApiMember(Name = "Id", Description = "Job id to get the team for", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }
}
