/*
 * Empty request for GET /settings/colors, carrying no filters, asking for all colors.
 */
using ServiceStack;
using ServiceStack.Web;
using FennoRel.Settings.ServiceModel.DTO;
using FennoRel.Settings.ServiceModel.DTO.UserSettings;

namespace FennoRel.Settings.ServiceModel.Requests
{
    [Route("/settings/colors", "GET")]
    [Api("Get all colors")]
    public class SysTaskColorsRequest
    { }
}
