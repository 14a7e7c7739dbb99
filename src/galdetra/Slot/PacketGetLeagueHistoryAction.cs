/*
 * Fetches league history and copies the best result and the history list for both normal and
 * lounge leagues into HomeModel's LeagueInfo, replacing the previous values.
 */
using galdetra;
using SlotFramework;
using System.Net.Json;

namespace galdetra.Slot
{

    class PacketGetLeagueHistoryAction : PacketRequestAction
    {
        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetLeagueHistory_Req req = new Telsavex.Dar2.GDS.GetLeagueHistory_Req();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetLeagueHistory_Res res = new Telsavex.Dar2.GDS.GetLeagueHistory_Res();
            res.LoadJSON(resJsonObj);

            // All four fields are assigned from the same response, so normal and lounge data
            // always come from one fetch.
            LeagueInfo leagueInfo = globalDataBox.getData<HomeModel>().leagueInfo;
            leagueInfo.normalBestInfo = res.normalBestInfo;
            leagueInfo.normalHistory = res.normalHistory;
            leagueInfo.loungeBestInfo = res.loungeBestInfo;
            leagueInfo.loungeHistory = res.loungeHistory;
        }
    }
}
