/*
 * GET request for a resource's unread count, returned as an int. ResourceId comes from the path
 * segment after conversation.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;

namespace FennoRel.Conversation.ServiceModel.Requests
{
    [Api("Get unread count for a user")]
    [Route("/conversation/{ResourceId}/unread", Verbs = "GET")]
    public class UnreadCommentsRequest : IReturn<int>
    {
        [ApiMember(Name = "ResourceId", Description = "The resource to get unread count from", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ResourceId { get; set; }
    }
}
