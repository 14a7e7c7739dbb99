/*
 * Sends one alert kind with an on/off flag for the current user to the server. The reply is parsed
 * but not otherwise used.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
    class PacketSetUserAlertAction : PacketRequestAction
    {
        public PacketSetUserAlertAction(AlertKind eAlertKind, bool bSet)
        {
            m_eAlertKind = eAlertKind;
            m_bSet = bSet;
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.SetUserAlert_Req req = new Telsavex.Dar2.GDS.SetUserAlert_Req();
            req.uid  = GlobalInfo.userinfo.lluid;
            req.token = GlobalInfo.authinfo.token;
            req.kind = m_eAlertKind;
            // m_bSet is passed through unchanged as req.set.
            req.set = m_bSet;
            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.SetUserAlert_Res res = new Telsavex.Dar2.GDS.SetUserAlert_Res();
            res.LoadJSON(resJsonObj);
        }

        AlertKind m_eAlertKind;
        bool m_bSet;
    }
    
}
