namespace FennoRel.Core.ServiceModel.Requests.HelpAndError
{
    using ServiceStack;

    using FennoRel.Core.ServiceModel.DTO.HelpAndError;

    /// <summary>
    /// Request to get a string/help/info message back from the type 
    /// </summary>
    [Route("/help/{Id}", Verbs = "GET")]
    [Route("/help/name/{Name}", Verbs = "GET")]
    public class FennoRelHelpRequest : IReturn<HelpLink>
    {
        /// <summary>
        /// The id of the dto to retrieve or null
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// The name of the client control component identifier
        /// </summary>
        public string Name { get; set; }
    }
}
