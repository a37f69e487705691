/*
 * Asks for the number of work days a resource has between two dates, returned as an int; the
 * resource comes from the path and the dates from the query, with no verbs listed.
 */
using System;
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/workdays/{ResourceId}")]
    [Api("Get work days in given period")]
    public class TimeEntryResoureWorkDaysRequest : IReturn<int>
    {
        [ApiMember(Description = "Resource id to look at", IsRequired = true, DataType = "int", ParameterType = "path")]
        public int ResourceId { get; set; }

        [ApiMember(Description = "Start date", IsRequired = true, DataType = "date", ParameterType = "query")]
        public DateTime Start { get; set; }

        [ApiMember(Description = "End date", IsRequired = true, DataType = "date", ParameterType = "query")]
        public DateTime End { get; set; }
    }
}
