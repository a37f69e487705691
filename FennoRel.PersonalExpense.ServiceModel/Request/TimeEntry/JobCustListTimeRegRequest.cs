/*
 * Fetches a JobCustDTO for the user whose id fills the {uid} path segment; no verbs are listed, so
 * any method matches.
 */
using ServiceStack;

using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/jobCusts/{uid}")]
    public class JobCustListTimeRegRequest : IReturn<JobCustDTO>
    {
        public int uid { get; set; }
    }
}
