/*
 * GET request listing the time entries on the date given by the {Date} path segment; no IReturn
 * marker declares its response.
 */
using ServiceStack;
using System;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/day/{Date}", "GET")]
    [Api("Get a list for all time entries for a given date")]
    public class TimeEntryDaysRequest
    {
        public DateTime Date { get; set; }
    }
}
