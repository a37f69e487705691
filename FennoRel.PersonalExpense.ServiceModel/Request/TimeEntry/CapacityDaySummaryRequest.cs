/*
 * Requests per-day capacity summaries as CapacityDaySummaryDTO items over GET; resource and date
 * range are optional query values that stay null when omitted.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/capacitydaysummary", "GET")]
    public class CapacityDaySummaryRequest : IReturn<List<CapacityDaySummaryDTO>>
    {
        public int? ResourceId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
