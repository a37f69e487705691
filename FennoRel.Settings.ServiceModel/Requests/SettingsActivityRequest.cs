/*
 * Request for GET /settings/activity/{Id}, where the path segment fills Id; the ApiMember entry
 * documents it as a required int.
 */
using ServiceStack;
using FennoRel.Settings.ServiceModel.DTO;

namespace FennoRel.Settings.ServiceModel.Requests
{
    [Route("/settings/activity/{Id}", "GET")]
    [Api("Get activity by id")]
    public class SettingsActivityRequest
    { 
        [ApiMember(Name = "id", Description = "Activity Id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id{ get; set; }
    }
}
