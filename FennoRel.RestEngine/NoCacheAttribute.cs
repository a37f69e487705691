using ServiceStack;
using ServiceStack.Web;

namespace FennoRel.RestEngine
{
    /// <summary>
    /// Tells the client not to cache the response.
    /// </summary>
    public class NoCacheAttribute : ResponseFilterAttribute
    {
        public override void Execute(IRequest req, IResponse res, object responseDto)
        {
            res.AddHeader("Cache-Control", "no-cache");
        }
    }
}
