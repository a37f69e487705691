/*
 * GET request for one day summary by the {Id} path segment; no IReturn marker declares the
 * response type.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/summary/{Id}", "GET")]
    public class TimeRegDaySummaryListRequest
    {
        [ApiMember(Description = "Record Id", IsRequired = true, DataType = "Int", ParameterType = "query")]
        public int Id { get; set; }
    }
}
