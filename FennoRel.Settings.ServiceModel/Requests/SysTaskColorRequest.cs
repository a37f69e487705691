/*
 * Request for GET /settings/color/{Id}, where the path segment fills Id; the ApiMember entry
 * documents it as a required int.
 */
using ServiceStack;
using FennoRel.Settings.ServiceModel.DTO;

namespace FennoRel.Settings.ServiceModel.Requests
{
    [Route("/settings/color/{Id}", "GET")]
    [Api("Get color by id")]
    public class SysTaskColorRequest
    {
        [ApiMember(Name = "id", Description = "Color Id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
