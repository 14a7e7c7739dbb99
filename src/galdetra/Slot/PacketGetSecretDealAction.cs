/*
 * Fetches the current secret deal and imports it into HomeModel. The gift box and login replies
 * perform the same import.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class PacketGetSecretDealAction : PacketRequestAction
    {
        public PacketGetSecretDealAction()
        {
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetSecretDealInfo_Req req = new Telsavex.Dar2.GDS.GetSecretDealInfo_Req();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {

            Telsavex.Dar2.GDS.GetSecretDealInfo_Res res = new Telsavex.Dar2.GDS.GetSecretDealInfo_Res();
            res.LoadJSON(resJsonObj);

            HomeModel homemodel = globalDataBox.getData<HomeModel>();
            // importSecretDeal is handed the reply's secretDeal unchanged.
            homemodel.importSecretDeal(res.secretDeal);            
        }
    }
}
