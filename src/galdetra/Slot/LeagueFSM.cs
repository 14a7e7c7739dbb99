using UnityEngine;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    /// <summary>
    /// 이전 리그 보상 받기
    /// </summary>
    public class CollectLeagueRewardData : galdetra.LanleRex.IJMData
    {
        /// <summary>
        /// Holds last league's reward. totPlayer of 0 means no data yet, which makes isValid false.
        /// </summary>
        public bool bLoungeLeague;  // 라운지 리그 여부
        public long tLoungeExpireUtcTime;   // 라운지 만료 UTC Time (Server time is UTC)
        public int rank;        // 보상 받을 순위
        public int totPlayer;   // 총 리그에 참여한 플레이어 (0일 경우 아직 정보가 없는것으로 간주)
        public _LeagueReward reward;    // 보상 받을 보상 정보

        public bool isValid()
        {
            // 보상 받을수 있는 리워드가 있을 경우만 정보가 유효함
            return totPlayer > 0;
        }

        public void clear()
        {
            bLoungeLeague = false;
            tLoungeExpireUtcTime = 0;
            rank = 0;
            totPlayer = 0;
            reward = null;
        }

        /// <summary>
        /// Rank as a percentage of players, for example rank 5 of 200 gives 2.5. It returns 0 when
        /// totPlayer is 0 to avoid dividing by zero.
        /// </summary>
        public float getTopPercent()
        {
            // 상위 몇 % 인지 계산
            if (totPlayer == 0)
            {
                return 0f;
            }

            float pencet = (float)rank / (float)totPlayer * 100f;
            return pencet;
        }

        public long getRewardCoin()
        {
            if (reward == null)
            {
                return 0;
            }

            return reward.money;
        }

        public int getRewardLPAddHr()
        {
            if (reward == null)
            {
                return 0;
            }

            return reward.loungeAddHour;
        }
    }

    /// <summary>
    /// 지난 리그 보상 받을수 있는 정보가 있는지 체크
    /// </summary>
	public class CheckCollectLeagueRewardAction : galdetra.LanleRex.JMAction
	{
        /// <summary>
        /// Fires OK when there is at least one closed league; a null or empty list finishes
        /// instead. HomeModel and leagueInfo must be set.
        /// </summary>
        protected override void onEnter()
        {
            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            if (homeModel.leagueInfo.closedLeagues != null && homeModel.leagueInfo.closedLeagues.Count > 0)
            {
                triggerEvent(CommonEvent.OK);
            }
            else
            {
                this.finish();
            }
        }
    }

    /// <summary>
    /// 지난 리그 보상 받기
    /// </summary>
    public class CollectLeagueRewardFSM : JMFSM
    {
        public CollectLeagueRewardFSM() : base("CollectLeagueRewardFSM")
        {
            this.build();
        }

        protected virtual void build()
        {
            var sInit = this.createState("CLR_INIT", true);
            var sPacketWaitStart = this.createState("CLR_PACKET_START");
            var sPacket = this.createState("CLR_PACKET");          // 리그 보상 받기
            var sPopup = this.createState("CLR_POPUP");            // 리그 보상 팝업
            var sExit = this.createState("CLR_EXIT");

            // With nothing to collect, the FSM ends right away, skipping exit and never turning on
            // the waiting indicator.
            sInit.addAction<CheckCollectLeagueRewardAction>()
                .onEvent(CommonEvent.OK, sPacketWaitStart)
                .onFinish(this.endFSM)
                ;
                
            sPacketWaitStart.addAction<galdetra.Slot.WaitResponseAction>(true).onFinish(sPacket);

            // COLLECTED leads to the result popup, and a plain finish means no more rewards are
            // left.
            sPacket.addAction<PacketFSM<PacketGetMyLeaguePrizeAction>>()
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onEvent(CommonEvent.COLLECTED, sPopup)
                .onFinish(sExit);

            // Goes back to the packet, so several closed leagues are collected one at a time until
            // none is COLLECTED.
            sPopup.addAction<PopupLeagueResultAction>()
                .onFinish(sPacket);// 보상 받은 정보 갱신 하기 위해서 이전 리그 정보 다시 받기

            sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
        }
    }

    /// <summary>
    /// 리그 히스토리 보여주기
    /// </summary>
    public class DisplayLeagueHistoryFSM : JMFSM
    {
        private bool m_bLoungeLeague = false;

        public DisplayLeagueHistoryFSM(bool bLoungeLeague) : base("DisplayLeagueHistoryFSM")
        {
            m_bLoungeLeague = bLoungeLeague;
            build();
        }

        protected virtual void build()
        {
            var sInit = this.createState("DLH_INIT", true);
            var sPacket = this.createState("DLH_PACKET");          // 리그 히스토리 받기
            var sPopup = this.createState("DLH_POPUP");            // 리그 히스토리 팝업
            var sExit = this.createState("DLH_EXIT");

            sInit.addAction<galdetra.Slot.WaitResponseAction>(true).onFinish(sPacket);

            sPacket.addAction<PacketFSM<PacketGetLeagueHistoryAction>>()
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sPopup);

            sPopup.addAction<PopupLeagueHistoryAction>(m_bLoungeLeague)
                .onFinish(sExit);  
			
            sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
        }
    }

    /// <summary>
    /// 인게임 리그 정보 보여주기
    /// </summary>
    public class DisplayLeagueInfoFSM : JMFSM
    {
        bool m_bLoungeLeague = false;

        public DisplayLeagueInfoFSM(bool bLoungeLeague) : base("DisplayLeagueInfoFSM")
        {
            m_bLoungeLeague = bLoungeLeague;
            build();
        }

        protected virtual void build()
        {
            var sInit = this.createState("DL_INIT", true);
            var sFriend = this.createState("DL_FRIEND");          // 친구 정보
            var sPacket = this.createState("DL_PACKET");          // 인게임 리그 정보 받기
            var sPopup = this.createState("DL_POPUP");            // 인게임 리그 팝업
            var sExit = this.createState("DL_EXIT");

            sInit.addAction<galdetra.Slot.WaitResponseAction>(true).onFinish(sFriend);

            // The friends list is fetched before the league info, and that step has no failure
            // route.
            sFriend.addAction<GetFriendsListFSM>()
                .onFinish(sPacket);

            sPacket.addAction<PacketFSM<PacketGetLeagueInfoAction>>(m_bLoungeLeague)
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sPopup);

            sPopup.addAction<PopupLeagueInfoAction>(m_bLoungeLeague)
                .onFinish(sExit);

            sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
        }
    }

    /// <summary>
    /// 게임이 끝난 시점에서 리그 정보 받기
    /// </summary>
    public class PacketGetLeageGamePrizeFSM : JMFSM
    {
        private bool m_bLoungeLeague = false;

        public PacketGetLeageGamePrizeFSM(bool bLoungeLeague) : base("PacketGetLeageGamePrizeFSM")
        {
            m_bLoungeLeague = bLoungeLeague;
            build();
        }

        protected virtual void build()
        {
            var sInit = this.createState("GLGP_INIT", true);
            var sPacket = this.createState("GLGP_PACKET");      // 리그 정보
            var sExit = this.createState("GLGP_EXIT");

            sInit.addAction<galdetra.Slot.WaitResponseAction>(true)
                .onFinish(sPacket);

            sPacket.addAction<PacketFSM<PacketGetLeagueRankerPrizeInfoAction>>(m_bLoungeLeague)
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sExit);

             sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
        }
    }

    /// <summary>
    /// 인게임 리그 정보 갱신 하기
    /// </summary>
    public class RefreshInGameLeageFSM : JMFSM
    {
        private bool m_bLoungeLeague = false;
        private bool m_bIgnoreError = false;

        /// <summary>
        /// With bIgnoreError, status and network errors exit silently and show no in-game league
        /// update.
        /// </summary>
        public RefreshInGameLeageFSM(bool bLoungeLeague, bool bIgnoreError ) : base("RefreshInGameLeageFSM")
        {
            m_bLoungeLeague = bLoungeLeague;
            m_bIgnoreError = bIgnoreError;
            build();
        }

        protected virtual void build()
        {
            var sInit = this.createState("RIGL_INIT", true);
            var sPacket = this.createState("RIGL_PACKET");                  // 현재 리그 정보
            var sPacketErr = this.createState("RIGL_PACKET_ERR");       // 패킷 전송 오류 발생
            var sNetworkErr = this.createState("RIGL_NET_ERR");         // 네트워크 오류 발생
            var sPopup = this.createState("RIGL_POPUP");            // 인게임 리그 팝업
            var sExit = this.createState("RIGL_EXIT");

            
            // 스핀 패킷이 처리 전에 빠르게 갱신 하려고 하면 Status 에 Lounge Expired 에러가 발생함
            // 에러 무시하고 라운지 리그 패킷 전송을 한번 더 하는데 그래도 새로 진입한 라운지 리그 정보가 없으면
            // Status 에러가 발생하므로 무시하고 넘어 감
            sInit.addAction<galdetra.Slot.DoNothingAction>().onFinish(sPacket);

            sPacket.addAction<PacketGetLeagueSpinAction>(m_bLoungeLeague)
                .onFinish(sPopup);

            if (m_bIgnoreError)
            {
                sPacket.onEvent(ErrorEvent.NETWORK_ERROR, sExit)
                    .onEvent(ErrorEvent.ERROR_WITH_STATUS, sExit);
            }
            else
            {
                sPacket.onEvent(ErrorEvent.NETWORK_ERROR, sNetworkErr)
                    .onEvent(ErrorEvent.ERROR_WITH_STATUS, sPacketErr);

                // A network error shows a popup and retries the packet with no limit.
                sNetworkErr.addAction<PopupNetworkErrorAction>()
                    .onFinish(sPacket);

                sPacketErr.addAction<PopupStatusAction>()
                    .onFinish(sExit);
            }
            

            sPopup.addAction<UpdateInGameLeagueAction>()
                .onFinish(sExit);

            sExit.addAction<galdetra.Slot.DoNothingAction>().onFinish(this.endFSM);
        }
    }
}
