/*
 * Maps the UserSetting table: a stored Value for one SettingId, optionally tied to a user or
 * company, keyed by a database-generated Id.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Settings.ServiceModel.DTO.UserSettings
{
    [Alias("UserSetting")]
    public class UserSettingDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public int? UserId { get; set; }

        public int? CompanyId { get; set; }

        public int SettingId { get; set; }

        public string Value { get; set; }
    }
}
