/*
 * Reads and writes one time entry: GET with {Id} fetches a TimeEntryDTO, while PUT or POST on the
 * bare route carries the entry in the TimeEntry property.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/{Id}", "GET")]
    [Route("/personalexpense/timeentry", "PUT,POST")]
    public class TimeEntryRequest : IReturn<TimeEntryDTO>
    {
        [ApiMember(Description = "Time entry id", IsRequired = false, DataType = "int", ParameterType = "path")]
        public int? Id { get; set; }

        [ApiMember(Description = "Time entry object for submitting data", IsRequired = false, DataType = "object", ParameterType = "form")]
        public TimeEntryDTO TimeEntry { get; set; }
    }
}
