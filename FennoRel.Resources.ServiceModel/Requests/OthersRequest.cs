/*
 * GET request with no parameters whose response is a list of ResourceCommonDTO for resources of
 * type "other".
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/others", "GET", Summary = "Gets all resources of the resource type other.")]
    public class OthersRequest : IReturn<List<ResourceCommonDTO>>
    {
    }
}
