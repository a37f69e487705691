/*
 * Requests a resource's time sheet, with ResourceId always taken from the path and SequenceNumber
 * present only on the longer route. Date is optional.
 */
using ServiceStack;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/sheet/{ResourceId}/")]
    [Route("/personalexpense/timeentry/sheet/{ResourceId}/{SequenceNumber}")]
    [Api("Not sure what to write here...")]
    public class TimeSheetRequest
    {
        [ApiMember(Description = "Resource id to look at", IsRequired = true, DataType = "int", ParameterType = "query")]
        public int ResourceId { get; set; }

        [ApiMember(Description = "Date in the week to look at", IsRequired = false, DataType = "date", ParameterType = "query")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Null when the route without {SequenceNumber} matches and the query does not supply it.
        /// </summary>
        public int? SequenceNumber { get; set;}
    }
}
