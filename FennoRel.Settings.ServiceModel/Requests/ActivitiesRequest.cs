/*
 * Empty request bound to /settings/activities for every HTTP verb, asking for all activities.
 */
using ServiceStack;
using ServiceStack.Web;
using FennoRel.Settings.ServiceModel.DTO;

namespace FennoRel.Settings.ServiceModel.Requests
{
    [Route("/settings/activities")]
    [Api("Get all activities")]
    public class ActivitiesRequest
    { }
}
