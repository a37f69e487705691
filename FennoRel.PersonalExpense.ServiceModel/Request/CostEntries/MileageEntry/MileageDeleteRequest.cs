/*
 * Deletes the mileage entry named in the path and declares a bool reply.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/personalexpense/mileage/{id}", Verbs = "DELETE")]
    public class MileageDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Mileage entry", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
