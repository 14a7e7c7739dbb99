/*
 * Requests the current league, normal or lounge depending on the constructor flag, along with up
 * to 20 app friends' Facebook ids. The returned league info is stored in HomeModel, and its top 5,
 * 10 and 20 percent lists are sorted by rank.
 */
using galdetra;
using SlotFramework;
using System.Net.Json;

namespace galdetra.Slot
{
    class PacketGetLeagueInfoAction : PacketRequestAction
    {
        private bool m_bLoungeLeague;

        public PacketGetLeagueInfoAction(bool bLoungeLeague)
        {
            m_bLoungeLeague = bLoungeLeague;
        }

        public PacketGetLeagueInfoAction()
        {
            m_bLoungeLeague = false;
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetCurrentLeagueInfo_Req req = new Telsavex.Dar2.GDS.GetCurrentLeagueInfo_Req();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;
            req.lounge = m_bLoungeLeague;

            int appFriendCnt = FBManager.getAppFriendsCount();
            // Caps the friend count at 20; friends returned as null are skipped, so fewer ids than
            // the cap may be sent.
            if (appFriendCnt > 20)
                appFriendCnt = 20;

            for (int i = 0; i < appFriendCnt; ++i)
            {
                FBUserInfo friend = FBManager.getAppFriend(i);
                if (friend != null)
                {
                    req.friendfbids.Add(friend.gs_strFBID);
                }
            }

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetCurrentLeagueInfo_Res res = new Telsavex.Dar2.GDS.GetCurrentLeagueInfo_Res();
            res.LoadJSON(resJsonObj);

            LeagueInfo leagueInfo = globalDataBox.getData<HomeModel>().leagueInfo;
            leagueInfo.leagueInfo = res.info;

            // Each list is sorted in place on the stored response object.
            leagueInfo.leagueInfo.top5Pcnt.Sort(compareFunc);
            leagueInfo.leagueInfo.top10Pcnt.Sort(compareFunc);
            leagueInfo.leagueInfo.top20Pcnt.Sort(compareFunc);
        }

        /// <summary>
        /// Orders entries by ascending rank: ranks 3, 1, 2 become 1, 2, 3.
        /// </summary>
        int compareFunc(Telsavex.Dar2.SlotMachine._LeagueUserInfo a, Telsavex.Dar2.SlotMachine._LeagueUserInfo b)
        {
            return a.rank.CompareTo(b.rank);
        }
    }
}
