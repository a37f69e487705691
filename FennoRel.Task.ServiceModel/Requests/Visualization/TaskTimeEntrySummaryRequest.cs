/*
 * Request DTO for the time entry summary of one task, answered with a list of
 * TimeEntrySummaryEmployeeAndTotalDTO; TaskId comes from the URL path and JobId from the query
 * string.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.Task.ServiceModel.DTO.Visualization;

namespace FennoRel.Task.ServiceModel.Requests.Visualization
{
    /// <summary>
    /// No verbs are listed, so ServiceStack matches this route for any HTTP verb.
    /// </summary>
    [Route("/task/{TaskId}/visualization/timeentrysummary")]
    public class TaskTimeEntrySummaryRequest : IReturn<List<TimeEntrySummaryEmployeeAndTotalDTO>>
    {
        /// <summary>
        /// The TaskId
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Task Id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int TaskId { get; set; }

        /// <summary>
        /// The JobId
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Job Id", ParameterType = "query", DataType = "int", IsRequired = true)]
        public int JobId { get; set; }



    }
}
