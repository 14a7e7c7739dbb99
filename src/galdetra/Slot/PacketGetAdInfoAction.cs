/*
 * On mobile platforms, loads reward video info from the server into HomeModel; on any other
 * platform the action finishes at once and sends nothing.
 */
using Telsavex.Dar2.GDS;
using SlotFramework;
using System.Net.Json;

namespace galdetra.Slot
{
    internal class PacketGetAdInfoAction : PacketRequestAction
    {
        protected override void onEnter()
        {
            // The return after finish() keeps the request from being built and sent.
            if (PlatformBridge.xapi.isMobile() == false)
            {
                finish();
                return;
            }

            GetAdInfo_Req req = new GetAdInfo_Req ();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;
            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            GetAdInfo_Res res = new GetAdInfo_Res ();
            res.LoadJSON(resJsonObj);

            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            homeModel.rewardVideoInfo.importRV(res.info);
        }
    }
}
