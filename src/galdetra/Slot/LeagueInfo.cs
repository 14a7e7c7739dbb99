/*
 * Keeps league state for the normal and lounge leagues: start and end timestamps, best results and
 * history, the live user list and result details. isLeagueSystemOn and getLeagueRemainSec read the
 * timestamps against the server time, and getMyLeagueInfo finds the current user in the live list
 * by uid. clear drops the live and result fields but keeps the bests, history and timestamps.
 */
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
    public class LeagueInfo
    {
        public _LeagueInfo leagueInfo;

        // bestScore, bestHistory
        public _LeagueWinInfo normalBestInfo;
        public List<_LeagueWinInfo> normalHistory;

        public _LeagueWinInfo loungeBestInfo;
        public List<_LeagueWinInfo> loungeHistory;

        /// <summary>
        /// These start at 1, so isLeagueSystemOn reports the league as on before server values
        /// arrive, while getLeagueRemainSec still treats them as unset.
        /// </summary>
        public long tNormalLGStart = 1;
        public long tNormalLGEnd = 1;
        public long tLoungeLGStart = 1;
        public long tLoungeLGEnd = 1;

        // 진행중인 정보 
        public List<_LeagueUserInfo> InGameUsers;
        public _BaseLeagueInfo InGameBaseinfo;

        // 리그 결과 정보
        public string leagueIdNotRecevingResult;
        public _RankerPrizeInfo rankerPrize;

        // 알림 팝업 용으로 사용하고 바로 클리어됨 
        public List<string> closedLeagues;

        public bool isLeagueSystemOn( bool bLounge )
        {
            if ( bLounge )
            {
                // The league counts as on if either timestamp is positive; both must be 0 or less
                // to mark it off.
                return (tLoungeLGStart > 0 || tLoungeLGEnd > 0);
            }
            else
            {
                return (tNormalLGStart > 0 || tNormalLGEnd > 0);
            }
        }

        public int getLeagueRemainSec(bool bLounge)
        {
            long now = TimeUtil.getServerTimeStamp();
            long tLgStart = 0L;
            long tLgEnd = 0L;
            if ( bLounge )
            {
                tLgStart = tLoungeLGStart;
                tLgEnd = tLoungeLGEnd;
            }
            else
            {
                tLgStart = tNormalLGStart;
                tLgEnd = tNormalLGEnd;
            }

            // A timestamp of 10 or less counts as unset and gives 0.
            if (tLgStart <= 10L || tLgEnd <= 10L)
                return 0;

            // With start 1000, end 4600 and now 2000 the result is 2600. Before the start, or at
            // or after the end, the result is 0.
            if (now < tLgStart || now >= tLgEnd)
                return 0;
            return (int)(tLgEnd - now);
        }

        /// <summary>
        /// Linear search by the logged-in user's uid; returns null when the list is unset or the
        /// user is not in it.
        /// </summary>
        public _LeagueUserInfo getMyLeagueInfo()
        {
            if ( InGameUsers != null )
            {
                for( int i = 0; i < InGameUsers.Count; ++i)
                {
                    long myuid = GlobalInfo.userinfo.lluid;
                    if (InGameUsers[i].uid == myuid)
                    {
                        return InGameUsers[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// closedLeagues, the best results, the histories and the timestamps are not reset here.
        /// </summary>
        public void clear()
        {
            InGameUsers = null;
            InGameBaseinfo = null;
            rankerPrize = null;
            leagueIdNotRecevingResult = null;
        }
    }
}
