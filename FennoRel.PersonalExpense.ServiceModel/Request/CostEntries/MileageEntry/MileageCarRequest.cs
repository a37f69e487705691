/*
 * Fetches a single mileage car as MileageCarDTO through either of two equivalent routes; no verbs
 * are listed, so any HTTP method matches.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/personalexpense/mileage/car/{Id}")]
    [Route("/mileage/car/{Id}")]
    public class MileageCarRequest : IReturn<MileageCarDTO>
    {
        /// <summary>
        /// Bound from the {Id} segment of whichever route matched.
        /// </summary>
        [ApiMember(Description = "Car id", IsRequired = true, DataType = "int", ParameterType = "path")]
        public int Id { get; set; }
    }
}
