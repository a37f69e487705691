/*
 * GET request with no parameters whose response is a list of ResourceCommonDTO for the media
 * business resources.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/mediabusinesses", "GET", Summary = "Gets all the media business resources.")]
    public class MediaBussinessesRequest : IReturn<List<ResourceCommonDTO>>
    {
    }
}
