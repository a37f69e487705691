/*
 * GET request for one ProspectDTO, selected by the Id that the route takes from the path.
 */
using ServiceStack;

using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/Resource/Prospect/{id}", "GET", Summary = "Get a single Prospect by Id")]
    public class ProspectByIdRequest : IReturn<ProspectDTO>
    {
        public int Id { get; set; }
    }
}
