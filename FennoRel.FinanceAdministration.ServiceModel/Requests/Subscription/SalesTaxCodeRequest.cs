/*
 * Declares two ServiceStack GET requests for sales tax codes. One returns a filtered set,
 * optionally scoped to a company through the path, and the other fetches a single code by Id.
 */
using ServiceStack;
using FennoRel.FinanceAdministration.ServiceModel.DTO.SalesTax;

namespace FennoRel.FinanceAdministration.ServiceModel.Requests.Subscription
{
    /// <summary>
    /// Both routes bind to the same class; only the second fills CompanyId from the URL, and the
    /// first leaves it null.
    /// </summary>
    [Route("/finance/salestaxes", "GET", Summary = "Get sales tax codes")]
    [Route("/finance/{CompanyId}/salestaxes", "GET", Summary = "Get sales tax codes for a given company")]
    public class SalesTaxCodesRequest : IReturn<SalesTaxCodeDTO>
    {
        [ApiMember(Description = "Active sales taxes, default to true if not set", ParameterType = "query", IsRequired = false, DataType="bool")]
        public bool? Active { get; set; }
        [ApiMember(Description = "Tax Code Method. 1 = US, 2 = CAN & 3 = EU. All if not set", ParameterType = "query", IsRequired = false, DataType="int")]
        public int? TaxMethod { get; set; }
        [ApiMember(Description = "Looks up the TaxMethod on the company. This will overule TaxMethod", ParameterType = "path", IsRequired=false, DataType ="int")]
        public int? CompanyId { get; set; }
    }

    [Route("/finance/salestax/{Id}", "GET", Summary="Get a single sales tax code")]
    public class SalesTaxCodeRequest : IReturn<SalesTaxCodeDTO>
    {
        /// <summary>
        /// Filled from the {Id} segment of the route.
        /// </summary>
        public int Id { get; set; }
    }
}
