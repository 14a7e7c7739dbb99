/*
 * Fetches first-mission and daily-mission info and passes at most one of each to
 * HomeModel.setMission.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketGetMissionAction : PacketRequestAction
    {
        public PacketGetMissionAction()
        {
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetMissionInfo_Req req = new Telsavex.Dar2.GDS.GetMissionInfo_Req();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;
            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetMissionInfo_Res res = new Telsavex.Dar2.GDS.GetMissionInfo_Res();
            res.LoadJSON(resJsonObj);

            // Only the first entry of each list is used. An empty list leaves its variable null,
            // so setMission can receive null for either kind, or for both.
            Telsavex.Dar2.SlotMachine.FirstMissionInfo fmInfo = null;
            Telsavex.Dar2.SlotMachine.DailyMissionInfo dmInfo = null;
            if (res.firstMissionInfo.Count > 0)
            {
                fmInfo = res.firstMissionInfo[0];
            }
            if (res.dailyMissionInfo.Count > 0)
            {
                dmInfo = res.dailyMissionInfo[0];
            }

            
            HomeModel homemodel = globalDataBox.getData<HomeModel>();
            homemodel.setMission(fmInfo, dmInfo);
        }
    }
}
