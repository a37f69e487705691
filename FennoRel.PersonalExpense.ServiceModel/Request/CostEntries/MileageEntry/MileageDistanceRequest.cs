using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    /// <summary>
    /// Only GET is allowed; the location ids are plain ints, so a missing query value binds as 0,
    /// not null.
    /// </summary>
    [Route("/mileage/calculatedistance", "GET", Summary = "Calculate a distance between Start and End location id for mileage.")]
    public class MileageDistanceRequest : IReturn<MileageDirveLocationReference>
    {
        /// <summary>
        /// The start location for distance calculation
        /// </summary>
        [ApiMember(Name = "StartLocationId", Description = "Id of the start location", IsRequired = true, DataType = "Int", ParameterType = "query")]
        public int StartLocationId { get; set; }

        /// <summary>
        /// The end location for distance calculation
        /// </summary>
        [ApiMember(Name = "EndLocationId", Description = "Id of the end location", IsRequired = true, DataType = "Int", ParameterType = "query")]
        public int EndLocationId { get; set; }

        /// <summary>
        /// Is this a one way drive?
        /// </summary>
        [ApiMember(Name = "OneWay", Description = "Is this a one way trip? Defaults to false", IsRequired = false, DataType = "bool", ParameterType = "query")]
        public bool? OneWay { get; set; }
    }
}
