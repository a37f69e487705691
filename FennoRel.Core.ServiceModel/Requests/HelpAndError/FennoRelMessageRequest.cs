/*
 * Request for GET and DELETE on /message/{id}, carrying an Id and typed to return one
 * FennoRelMessageDTO.
 */
#region

using ServiceStack;

#endregion Using

namespace FennoRel.Core.ServiceModel.Requests.HelpAndError
{
    using FennoRel.Core.ServiceModel.DTO.HelpAndError;

    /// <summary>
    /// Message Helper tooltip operation request
    /// </summary>
    [Route("/message/{id}", Verbs = "GET, DELETE")]
    public class FennoRelMessageRequest : IReturn<FennoRelMessageDTO>
    {
        public int Id { get; set; }
    }
}
