/*
 * GET request with no parameters whose response is a list of ResourceCommonDTO for the suppliers.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/suppliers", "GET", Summary = "Gets all of the suppliers.")]
    public class SuppliersRequest : IReturn<List<ResourceCommonDTO>>
    {
    }
}
