/*
 * GET request for QuickTimeEntryInformationDTO items about time registrations; job, resource and
 * task are optional query filters that stay null when omitted.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentrydetails", "GET", Summary = "Get the time registration data regarding a task or job")]
    public class TimeEntryDetailsRequest : IReturn<List<QuickTimeEntryInformationDTO>>
    {
        public int? JobId { get; set; }
        public int? ResourceId { get; set; }
        public int? TaskId { get; set; }
    }
}
