/*
 * Declares the ServiceStack GET request for /personalexpense/timeentry/allowed/jobs. It has no
 * IReturn marker, so this class does not fix the response type.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/allowed/jobs", "GET")]
    [Api("Get all jobs that an user has access to do time entry upon")]
    public class TimeEntryAllowedJobsRequest
    {
        /// <summary>
        /// IsRequired here is API metadata; the property stays nullable, so a missing id binds as
        /// null.
        /// </summary>
        [ApiMember(Description = "Resource id to look at, defualt to current user if undefined", IsRequired = true, DataType = "int", ParameterType = "query")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Null when omitted, which differs from an explicit false.
        /// </summary>
        [ApiMember(Description = "Include completed tasks, default to false", IsRequired = false, DataType = "bool", ParameterType = "query")]
        public bool? Completed { get; set; }

        [ApiMember(Description = "Include future tasks, default to false", IsRequired = false, DataType = "bool", ParameterType = "query")]
        public bool? Future { get; set; }
    }
}
