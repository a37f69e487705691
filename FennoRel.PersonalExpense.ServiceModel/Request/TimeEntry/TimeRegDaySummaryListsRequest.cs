/*
 * GET request for day summaries; Date is an optional query value, null when omitted, and no
 * response type is declared.
 */
using System;
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/summaries", "GET")]
    public class TimeRegDaySummaryListsRequest
    {
        [ApiMember(Description = "Single summary date", IsRequired = false, DataType = "date", ParameterType = "query")]
        public DateTime? Date { get; set; }

    }
}
