/*
 * GET request with no parameters whose response is a list of ResourceCommonDTO, one for each
 * technical resource returned.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/technicalresources", "GET", Summary = "Gets all technical resources.")]
    public class TechnicalResourcesRequest : IReturn<List<ResourceCommonDTO>>
    {
        
    }
}
