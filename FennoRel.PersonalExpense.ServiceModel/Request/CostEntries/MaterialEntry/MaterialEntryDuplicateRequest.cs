/*
 * Requests a copy of the material entry whose Id is in the path, using POST or PUT, and declares a
 * bool reply.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MaterialEntry
{
    [Route("/personalexpense/materialentry/{Id}/duplicate", Verbs = "POST,PUT")]
    public class MaterialEntryDuplicateRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Material entry", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
