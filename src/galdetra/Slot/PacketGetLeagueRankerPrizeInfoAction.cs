/*
 * Fetches ranker prize info for the normal or lounge league, as chosen by the constructor flag,
 * and stores it as LeagueInfo.rankerPrize.
 */
using galdetra;
using SlotFramework;
using System.Net.Json;

namespace galdetra.Slot
{
    class PacketGetLeagueRankerPrizeInfoAction : PacketRequestAction
    {
        /// <summary>
        /// The class has only one constructor, and it takes this flag, so the league kind is always
        /// chosen when the action is made.
        /// </summary>
        private bool m_bLoungeLeague;

        public PacketGetLeagueRankerPrizeInfoAction(bool bLounge)
        {
            m_bLoungeLeague = bLounge;
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetLeagueRankerPrizeInfo_Req req = new Telsavex.Dar2.GDS.GetLeagueRankerPrizeInfo_Req();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;
            req.lounge = m_bLoungeLeague;

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetLeagueRankerPrizeInfo_Res res = new Telsavex.Dar2.GDS.GetLeagueRankerPrizeInfo_Res();
            res.LoadJSON(resJsonObj);

            LeagueInfo leagueInfo = globalDataBox.getData<HomeModel>().leagueInfo;
            // Replaces any ranker prize stored earlier, including one set from the league spin
            // response.
            leagueInfo.rankerPrize = res.rankerInfo;
        }
    }
}
