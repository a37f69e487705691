/*
 * Request DTO for ServiceStack: a GET to /settings/activity/{Id} binds that path segment to the
 * integer Id.
 */
using ServiceStack;

namespace FennoRel.Settings.ServiceModel.Requests
{
    [Api("Get activity by id")]
    [Route("/settings/activity/{Id}", "GET")]    
    public class ActivityRequest
    {
        [ApiMember(Name = "id", Description = "Activity Id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
