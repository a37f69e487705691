/*
 * Fetches one raw time registration as TimeRegDTO.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Api("Get a raw Time Entry record")]
    [Route("/personalexpense/timeentry/{Id}/raw")]
    public class RawTimeEntryRequest : IReturn<TimeRegDTO>
    {
        [ApiMember(Description = "Record Id", IsRequired = true, DataType = "Int", ParameterType = "query")]
        public int Id { get; set; }
    }
}
