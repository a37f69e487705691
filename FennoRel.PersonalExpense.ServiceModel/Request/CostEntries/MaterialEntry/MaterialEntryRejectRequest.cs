/*
 * Rejects the material entry whose Id is in the path, using POST or PUT, and declares a bool
 * reply.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MaterialEntry
{
    [Route("/personalexpense/materialentry/{Id}/reject", Verbs = "POST,PUT")]
    public class MaterialEntryRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given Material entry", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }

         /// <summary>
         /// The comment is sent in the query string and is marked as required in the API metadata.
         /// </summary>
         [ApiMember(Name = "Comment", Description = "Reject comment", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string Comment { get; set; }
    }
}
