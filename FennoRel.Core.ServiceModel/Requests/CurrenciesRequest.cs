/*
 * Parameterless request on /core/currencies whose response is a list of CurrencyDTO.
 */
using ServiceStack;

namespace FennoRel.Core.ServiceModel.Requests
{
    using System.Collections.Generic;
    using FennoRel.Core.ServiceModel.DTO;

    [Route("/core/currencies")]
    public class CurrenciesRequest: IReturn<List<CurrencyDTO>>
    {
    }
}
