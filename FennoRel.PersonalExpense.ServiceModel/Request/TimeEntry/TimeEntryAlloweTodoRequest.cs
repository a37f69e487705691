/*
 * Requests over GET the items a resource may register time against. All three properties are
 * nullable, so an omitted value reaches the service as null rather than false or 0. No IReturn
 * marker declares the response type, so typed clients must name it themselves.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Api("Get all entries, an user has access to do time entry upon")]
    [Route("/personalexpense/timeentry/allowed/todos", "GET")]
    public class TimeEntryAlloweTodoRequest
    {
        [ApiMember(Description = "Resource id to look at, defualt to current user if undefined", IsRequired = true, DataType = "int", ParameterType = "query")]
        public int? ResourceId { get; set; }

        [ApiMember(Description = "Include completed tasks, default to false", IsRequired = false, DataType = "bool", ParameterType = "query")]
        public bool? Completed { get; set; }

        [ApiMember(Description = "Include future tasks, default to false", IsRequired = false, DataType = "bool", ParameterType = "query")]
        public bool? Future { get; set; }
    }
}
