#region

using ServiceStack;

#endregion

namespace FennoRel.Core.ServiceModel.Requests.HelpAndError
{
    using System.Collections.Generic;
    using FennoRel.Core.ServiceModel.DTO.HelpAndError;

    /// <summary>
    /// Request to get a list of all FennoRelMessages stored in the system
    /// </summary>
    [Route("/messages", Verbs = "GET")]
    public class FennoRelMessagesRequest : IReturn<List<FennoRelMessageDTO>>
    {
    }
}
