namespace FennoRel.Core.ServiceModel.Requests.Communication
{
    #region

    using ServiceStack;

    #endregion

    /// <summary>
    /// Add subscription to notifications for a channel.
    /// </summary>
    [Route("/core/notification/subscribe", "POST")]
    public class SubscribeToChannelRequest : IReturnVoid
    {
        /// <summary>
        /// The channel to subscribe to.
        /// </summary>
        public string Channel { get; set; }
    }

    /// <summary>
    /// Remove subscription to notifications for a specified channel.
    /// </summary>
    [Route("/core/notification/unsubscribe", "POST")]
    public class UnsubscribeChannelRequest : IReturnVoid
    {
        /// <summary>
        /// The channel to unsubscribe
        /// </summary>
        public string Channel { get; set; }
    }
}
