/*
 * POST request that sets the hours of one task-resource entry, with both values taken from the
 * path.
 */
using ServiceStack;

namespace FennoRel.Task.ServiceModel.Requests
{
    [Api("Update a single task resource's hours")]
    [Route("/task/resource/{TaskResourceId}/hours/{Hours}", "POST")]
    public class TaskResourceHoursUpdateRequest
    {
        public int TaskResourceId { get; set; }
        /// <summary>
        /// Parsed from the last path segment as a decimal.
        /// </summary>
        public decimal Hours { get; set; }
    }
}
