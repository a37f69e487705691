/*
 * Request whose Id comes from the route and returns one CurrencyDTO.
 */
using ServiceStack;

namespace FennoRel.Core.ServiceModel.Requests
{
    using FennoRel.Core.ServiceModel.DTO;

    [Route("/core/currency/{Id}")]
    public class CurrencyRequest : IReturn<CurrencyDTO>
    {
        public int Id { get; set; }
    }
}
