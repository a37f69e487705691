/*
 * Maps session notifications and their subscriptions with OrmLite: a notification points at its
 * subscription through SubscriptionId, which is the aliased key of
 * SessionNotificationSubscriptions. NotificationDTO is a separate plain pair of channel and
 * integer data.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO.Communication {
    public class NotificationDTO {
        public string Channel { get; set; }
        public int Data { get; set; }
    }

    [Alias("SessionNotifications")]    
    public class SessionNotificationsDTO {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("NotificationId")]
        public int Id { get; set; }
        public int SubscriptionId { get; set; }
        public string Data { get; set; }

        /// <summary>
        /// SessionId and ChannelName are marked Ignore, so they are not columns here; BelongTo
        /// tells OrmLite to fill them from the subscriptions table when a join is selected into
        /// this type.
        /// </summary>
        [Ignore]
        [BelongTo(typeof(SessionNotificationSubscriptionsDTO))]        
        public int SessionId { get; set; }

        [Ignore]
        [BelongTo(typeof(SessionNotificationSubscriptionsDTO))]        
        public string ChannelName { get; set; }
    }

    [Alias("SessionNotificationSubscriptions")]
    public class SessionNotificationSubscriptionsDTO {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("SubscriptionId")]
        public int Id { get; set; }
        public int SessionId { get; set; }
        public string ChannelName { get; set; }
    }
}
