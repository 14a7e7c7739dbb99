/*
 * Requests in-game league status for the normal or lounge league. It asks for ranker prize data
 * only when the slot UI's league panel is extended. The base info, the users and any returned
 * ranker prize are stored in HomeModel.
 */
using SlotFramework;
using System.Net.Json;

namespace galdetra.Slot
{
    class PacketGetLeagueSpinAction : PacketRequestAction
    {
        private bool m_bLoungeLeague;

        public PacketGetLeagueSpinAction(bool bLoungeLeague)
        {
            m_bLoungeLeague = bLoungeLeague;
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetLeagueSpinResInfo_Req req = new Telsavex.Dar2.GDS.GetLeagueSpinResInfo_Req();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;
            req.lounge = m_bLoungeLeague;

            // The slot UI or its league panel may be absent; in that case getRankerPrize keeps the
            // request's default value.
            var slotUI = dataBox.findData<SlotUI>();
            if (slotUI != null && slotUI.league != null)
            {
                req.getRankerPrize = slotUI.league.isExtended();
            }

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetLeagueSpinResInfo_Res res = new Telsavex.Dar2.GDS.GetLeagueSpinResInfo_Res();
            res.LoadJSON(resJsonObj);

            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            homeModel.leagueInfo.InGameBaseinfo = res.LGbaseinfo;
            homeModel.leagueInfo.InGameUsers = res.LGusers;

            // Only the first ranker entry is used; an empty list leaves the earlier rankerPrize in
            // place.
            if( res.rankerInfo.Count > 0 )
            {
                homeModel.leagueInfo.rankerPrize = res.rankerInfo[0];
            }
        }
    }
}
