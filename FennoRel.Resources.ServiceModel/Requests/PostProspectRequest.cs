/*
 * POST request that inherits every ProspectDTO field, so the posted body is itself a prospect, and
 * it declares ProspectDTO as its response.
 */
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/Prospect", "POST", Summary = "Updates and existing prospect")]
    public class PostProspectRequest : ProspectDTO, IReturn<ProspectDTO>
    {
        
    }
}
