/*
 * Request at /settings/usersettings for GET or POST, carrying a Name and Value and declaring a
 * list of UserSettingViewDTO as its reply.
 */
using ServiceStack;
using FennoRel.Settings.ServiceModel.DTO.UserSettings;
using System.Collections.Generic;

namespace FennoRel.Settings.ServiceModel.Requests.UserSettings
{
    [Route("/settings/usersettings", "GET,POST")]
    public class UserSettingViewRequest : IReturn<List<UserSettingViewDTO>> 
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
