/*
 * Holds two DTOs for per-day time data: a GET that lists TimeEntryDayDataDTO items, found by Id or
 * by resource and date, and a PUT that updates one day's hours and description and returns an int.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentrydaydata/{Id}", "GET")]
    [Route("/personalexpense/timeentrydaydata", "GET")]
    public class TimeEntryDayDataRequest : IReturn<List<TimeEntryDayDataDTO>>
    {
        /// <summary>
        /// Bound from the path on the first route; the second route leaves it null unless it is
        /// given as a query value.
        /// </summary>
        public int? Id { get; set; }

        public int? ResourceId { get; set; }

        public DateTime? RegistrationDate { get; set; }
    }


    [Route("/personalexpense/timeentrydaydata", "PUT")]
    public class UpdateTimeEntryDayDataRequest : IReturn<int>
    {
        [ServiceStack.DataAnnotations.Ignore]
        public int Id { get; set; }
        public int? ResourceId { get; set; }
        public decimal? RegistratedHours { get; set; }
        public string Description { get; set; }
    }
}
