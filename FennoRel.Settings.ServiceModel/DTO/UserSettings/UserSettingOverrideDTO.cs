/*
 * Maps the UserSettingOverride table, pairing a SettingId with a CompanyId; both carry PrimaryKey,
 * while Id is auto-incremented but not a key.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Settings.ServiceModel.DTO.UserSettings
{
    [Alias("UserSettingOverride")]
    public class UserSettingOverrideDTO
    {
        [AutoIncrement]
        public int Id { get; set; }

        [PrimaryKey]
        public int SettingId { get; set; }

        [PrimaryKey]
        public int CompanyId { get; set; }
    }
}
