/*
 * Carries a Url and is typed to return a string.
 */
namespace FennoRel.Core.ServiceModel.Requests
{
    using ServiceStack;

    [Route("/core/externalurl")]
    public class GetExternalPageRequest:IReturn<string>
    {
        public string Url { get; set; }
    }
}
