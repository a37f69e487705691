/*
 * Two obsolete PUT DTOs for editing a time registration, each reachable on two paths: one changes
 * hours, the other the description. The Obsolete attribute makes the compiler warn wherever code
 * uses them.
 */
using System;
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Obsolete]
    [Route("/personalexpense/timeentry/hours", "PUT")]
    [Route("/personalexpense/timeentry/updatehrs", "PUT")]
    public class TimeRegUpdateHrsRequest
    {
        public int Id { get; set; }
        public decimal OvrdHrsRem { get; set; }
        public bool Traffic { get; set; }
        public bool DoRoundHours { get; set; }
        public string InternalDescription { get; set; }
        public bool IsUpdated { get; set; }
        /// <summary>
        /// Nullable, unlike OvrdHrsRem and the bool flags, which bind as 0 or false when omitted.
        /// </summary>
        public decimal? RegHrs { get; set; }
    }

    [Obsolete]
    [Route("/personalexpense/timeentry/description", "PUT")]
    [Route("/personalexpense/timeentry/updatedescr", "PUT")]
    public class TimeRegUpdateDescrRequest
    {
        public int id { get; set; }
        public string regDescr { get; set; }
        public bool? isUpdated { get; set; }
        public string internalDescription { get; set; }
    }
}
