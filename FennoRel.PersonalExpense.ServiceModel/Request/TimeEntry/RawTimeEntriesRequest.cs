/*
 * Declares the ServiceStack request for the fixed route /personalexpense/timeentries/raw, typed to
 * return a list of TimeRegDTO. Each filter is nullable, so any value the caller leaves out stays
 * null.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    /// <summary>
    /// No route segment holds ResourceId even though its ApiMember says path; all filters are
    /// optional.
    /// </summary>
    [Api("Get a list of raw Time Entry records")]
    [Route("/personalexpense/timeentries/raw")]
    public class RawTimeEntriesRequest: IReturn<List<TimeRegDTO>>
    {
        /// <summary>
        /// Nullable, so an omitted id binds as null rather than 0.
        /// </summary>
        [ApiMember(Description = "Resource id, fallback to current if nothing is set.", IsRequired = false, DataType = "int", ParameterType = "path")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Start and End are separate optional bounds, and nothing here checks their order.
        /// </summary>
        [ApiMember(Description = "Start date", IsRequired = false, DataType = "date", ParameterType = "query")]
        public DateTime? Start { get; set; }

        [ApiMember(Description = "End date", IsRequired = false, DataType = "date", ParameterType = "query")]
        public DateTime? End { get; set; }

        /// <summary>
        /// TaskId and JobId bind from the query string.
        /// </summary>
        [ApiMember(Description = "Task Id", IsRequired = false, DataType = "int", ParameterType = "query")]
        public int? TaskId { get; set; }

        [ApiMember(Description = "Job Id", IsRequired = false, DataType = "int", ParameterType = "query")]
        public int? JobId { get; set; }
    }
}
