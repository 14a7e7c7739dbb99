// Part of the game-server stand-in: the settings popup's messages. SetUserConfigEntry_Req stores a user's
// config entry (PUSH_ONOFF: the push toggle) and the login answer sends it back (gameUserMaster.push_on_off).
using System.Collections.Generic;

namespace GameServer
{
    public partial class User
    {
        /// The config entries the client set (SetUserConfigEntry_Req), by key.
        public readonly Dictionary<string, string> Config = new Dictionary<string, string>();
        /// Push notifications: on for a new user, "0" or "1" as the client sets PUSH_ONOFF.
        public int PushOnOff { get { return Config.TryGetValue("PUSH_ONOFF", out string v) && v == "0" ? 0 : 1; } }
    }

    public partial class Gds
    {
        partial void RegisterSettings()
        {
            m_handlers["GDS::SetUserConfigEntry_Req"] = SetConfig;
        }

        partial void LoginSettings(Telsavex.Dar2.GDS.Login_Res res, User u)
        {
            res.gameUserMaster.push_on_off = u.PushOnOff;
        }

        /// Stores the entry on the user and answers it back; an entry without a key is refused.
        int SetConfig(object request, object answer, User u)
        {
            var req = (Telsavex.Dar2.GDS.SetUserConfigEntry_Req)request;
            var res = (Telsavex.Dar2.GDS.SetUserConfigEntry_Res)answer;
            if (u == null || string.IsNullOrEmpty(req.configKey)) return ErrGameUpdated;
            u.Config[req.configKey] = req.value ?? "";
            res.configKey = req.configKey;
            res.value = u.Config[req.configKey];
            return 0;
        }
    }
}
