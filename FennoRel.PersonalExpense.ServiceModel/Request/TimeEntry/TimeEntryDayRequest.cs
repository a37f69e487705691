/*
 * GET request for the time entries on a date, narrowed by a sequence number; both are required
 * path segments of its single route.
 */
using ServiceStack;
using System;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/day/{Date}/{SequenceNumber}", "GET")]
    [Api("Get a list for all time entries for a given date")]
    public class TimeEntryDayRequest
    {
        public DateTime Date { get; set;}
        [ApiMember(Description = "Sequence number for given time entry", IsRequired = true, DataType = "int", ParameterType = "query")]
        public int SequenceNumber { get; set;}
    }
}
