/*
 * Stores one user config key/value pair on the server. The reply is parsed, but nothing from it is
 * used.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketSetConfigAction : PacketRequestAction
    {
        string m_key;
        string m_value;
        public PacketSetConfigAction( string key, string value )
        {
            m_key = key;
            m_value = value;
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.SetUserConfigEntry_Req req = new Telsavex.Dar2.GDS.SetUserConfigEntry_Req();
            req.userKey.uid = GlobalInfo.userinfo.lluid;
            req.token = GlobalInfo.authinfo.token;
            // Key and value are sent exactly as passed to the constructor.
            req.configKey = m_key;
            req.value = m_value;

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.SetUserConfigEntry_Res res = new Telsavex.Dar2.GDS.SetUserConfigEntry_Res();
            res.LoadJSON(resJsonObj);
        }

    }
}
