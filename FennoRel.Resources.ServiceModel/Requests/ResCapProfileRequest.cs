/*
 * Request for a resource's capacity. Its route names no verb, so every HTTP method matches.
 */
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resource/{ResourceId}/capacity")]
    public class ResCapProfileRequest 
    {
        public int? ResourceId { get; set; }
    }
}
