/*
 * Fetches a JobCustTaskDTO for the user given by the {uid} path segment, on any HTTP verb.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/jobs/{uid}")]
    public class JobListTimeRegRequest : IReturn<JobCustTaskDTO>
    {
        public int uid { get; set; }
    }
}
