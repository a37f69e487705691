/*
 * Deletes the material entry whose Id is in the path and declares a bool reply.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MaterialEntry
{
    [Route("/personalexpense/materialentry/{Id}", Verbs = "DELETE")]
    public class MaterialEntryDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Material entry", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
