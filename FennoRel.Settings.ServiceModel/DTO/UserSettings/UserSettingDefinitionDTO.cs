/*
 * Maps the UserSettingDefinition table: each setting's Name, DefaultValue and IsHidden flag, keyed
 * by an Id the database generates on insert.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Settings.ServiceModel.DTO.UserSettings
{
    [Alias("UserSettingDefinition")]
    public class UserSettingDefinitionDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }

        public string DefaultValue { get; set; }

        public bool IsHidden { get; set; }
    }
}
