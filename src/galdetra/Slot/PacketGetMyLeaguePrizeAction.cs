/*
 * Collects the prize for the first closed league listed in LeagueInfo.closedLeagues and, on
 * success, removes that league from the list. When there is no closed league, the action finishes
 * without a request. The prize details go to CollectLeagueRewardData and a COLLECTED event is
 * raised. Error code 786950 ends the action quietly instead of going through the default error
 * handling.
 */
using SlotFramework;

namespace galdetra.Slot
{
    internal class PacketGetMyLeaguePrizeAction : PacketRequestAction
    {
        /// <summary>
        /// Id of the league being claimed, kept from onEnter until the response so the matching
        /// entry can be removed.
        /// </summary>
        string m_leagueId;

        protected override void onEnter()
        {
            // Reset on every entry, so an id from an earlier run is never reused.
            m_leagueId = null;
            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            if (homeModel.leagueInfo.closedLeagues != null && homeModel.leagueInfo.closedLeagues.Count > 0)
            {
                m_leagueId = homeModel.leagueInfo.closedLeagues[0];
            }

            if (!string.IsNullOrEmpty(m_leagueId))
            {
                Telsavex.Dar2.GDS.GetMyLeaguePrize_Req req = new Telsavex.Dar2.GDS.GetMyLeaguePrize_Req();
                req.token = GlobalInfo.authinfo.token;
                req.uid = GlobalInfo.userinfo.lluid;
                req.leagueID = m_leagueId;

                sendPacket(req);
            }
            else
            {
                finish();
            }
        }

        protected override void onPacketResponse(System.Net.Json.JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetMyLeaguePrize_Res res = new Telsavex.Dar2.GDS.GetMyLeaguePrize_Res();
            res.LoadJSON(resJsonObj);

            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            if (homeModel.leagueInfo.closedLeagues != null)
            {
                homeModel.leagueInfo.closedLeagues.Remove(m_leagueId);
            }
            m_leagueId = null;
            
            CollectLeagueRewardData rewardData = dataBox.getData<CollectLeagueRewardData>();
            rewardData.bLoungeLeague = res.lounge;
            rewardData.rank = res.rank;
            rewardData.totPlayer = res.totalUsers;
            rewardData.reward = res.reward;
            rewardData.tLoungeExpireUtcTime = res.loungeExpireUTCTime;
            
            // Raised after the reward data is filled, so handlers of the event can read the
            // values.
            triggerEvent(CommonEvent.COLLECTED);
        }

        protected override void handlerPacketError(int errCode)
        {
            if (errCode == 786950)
            {
                finish();
            }
            else
            {
                base.handlerPacketError(errCode);
            }
        }

    }
}
