/*
 * Request DTOs for the main menu quick search over jobs, resources and tasks. Each takes free
 * search text and an active flag, and the job and task searches also accept an optional date. No
 * route names a verb, so each matches any verb.
 */
using System;
using System.Collections.Generic;

using ServiceStack;

using FennoRel.Core.ServiceModel.DTO;

namespace FennoRel.Core.ServiceModel.Requests
{
    [Route("/search/job")]
    public class MainMenuJobSearchhRequest : IReturn<List<QuickSearhJobDataDTO>>
    {
        public String SearchText { get; set; }
        /// <summary>
        /// Nullable so a search without a date leaves it null instead of a default date.
        /// </summary>
        public DateTime? Date    { get; set; }
        public bool     Active   { get; set; }
    }

    [Route("/search/resource")]
    public class MainMenuResourceSearchhRequest : IReturn<List<QuickSearhResourceDataDTO>>
    {
        public String SearchText { get; set; }
        /// <summary>
        /// Resource search takes no date, unlike the job and task searches.
        /// </summary>
        public bool Active       { get; set; }
    }

    [Route("/search/task")]
    public class MainMenuTaskSearchhRequest : IReturn<List<QuickSearhTaskDataDTO>>
    {
        public String   SearchText { get; set; }
        public DateTime? Date      { get; set; }
        public bool Active         { get; set; }
    }
}
