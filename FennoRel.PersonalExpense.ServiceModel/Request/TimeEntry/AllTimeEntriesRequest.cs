/*
 * Queries time entries as a list of TimeEntryDTO over GET. Every property is nullable or a
 * reference type, so a client can send any subset of filters and the unsent ones stay null. The
 * ApiMember attributes only feed generated API metadata and enforce nothing.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentries", "GET")]
    public class AllTimeEntriesRequest : IReturn<List<TimeEntryDTO>>
    {
        [ApiMember(Description = "Filter timeentry by user id. Fallback to current user if not set", IsRequired = false, DataType = "int", ParameterType = "query")]
        public int? UserId { get; set; }

        [ApiMember(Description = "Filter timeentries by job id", IsRequired = false, DataType = "int", ParameterType = "query")]
        public int? Jobid { get; set; }

        [ApiMember(Description = "Filter timeentries by taskid", IsRequired = false, DataType = "int", ParameterType = "query")]
        public int? TaskId { get; set; }

        [ApiMember(Description = "Filter timeentries by date", IsRequired = false, DataType = "date", ParameterType = "query")]
        public DateTime? StartDate { get; set; }

        [ApiMember(Description = "Filter timeentries by date", IsRequired = false, DataType = "date", ParameterType = "query")]
        public DateTime? EndDate { get; set; }

        [ApiMember(Description = "List of sequence numbers", IsRequired = false, DataType = "List<int>", ParameterType = "query")]
        public List<int> SequenceNumbers { get; set; }
    }
}
