/*
 * Maps the UserSettingView source, giving a setting's Name, Value and IsLocked flag per user, with
 * UserId and SettingId both marked PrimaryKey.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Settings.ServiceModel.DTO.UserSettings
{
    [Alias("UserSettingView")]
    public class UserSettingViewDTO
    {
        [PrimaryKey]
        public int UserId { get; set; }
        
        [PrimaryKey]
        public int SettingId { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public bool IsLocked { get; set; }
    }
}
