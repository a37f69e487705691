#region

using ServiceStack;

#endregion

namespace FennoRel.Core.ServiceModel.Requests.HelpAndError
{
    /// <summary>
    /// Request to add a Translation/Tooltip/Tt/message to the system
    /// </summary>
    [Route("/translation/update", Verbs = "PUT,POST")]
    public class TranslationUpdateRequest : IReturn<bool>
    {
    }
}
