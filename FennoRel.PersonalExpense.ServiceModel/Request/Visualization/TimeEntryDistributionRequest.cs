/*
 * ServiceStack request DTO: a GET to the distribution route binds its query string here, and
 * IReturn declares a list of TimeEntryDistributionDTO as the response.
 */
using ServiceStack;
using System.Collections.Generic;
using FennoRel.PersonalExpense.ServiceModel.DTO.Visualization;

namespace FennoRel.PersonalExpense.ServiceModel.Request.Visualization
{
    [Api("Get Time entry Distribution data for a user over the past 30 days.")]
    [Route("/personalexpense/timeentry/visualization/distribution", "GET")]
    public class TimeEntryDistributionRequest : IReturn<List<TimeEntryDistributionDTO>>
    {
        /// <summary>
        /// Nullable, so an omitted query value arrives as null rather than zero.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Get result set for given resource. Fallback to Current user if no value is given",
        ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ResourceId { get; set; }
    }
}
