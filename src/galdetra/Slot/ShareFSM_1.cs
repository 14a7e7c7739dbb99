/*
 * Holds the outcome of a share and runs the share flow. The flow first gets a link token, then
 * shares using the stored slot, level, coin, VIP tier and multiplier strings, and finally requests
 * a share bonus when asked to. The constructors only set the bonus flag. setLinkTokenType must be
 * called before buildFSM, and buildFSM must be called once before the FSM runs, because build
 * reads the fields at that point.
 */
using UnityEngine;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;


namespace galdetra.Slot
{
    /// <summary>
    /// FB 공유 결과
    /// </summary>
    public class ShareResult : galdetra.LanleRex.IJMData
    {
        public bool shareSuccess;       // 공유 성공 여부
        public long shareBonus;         // 공유 인정시 공유보너스
    }

    public class ShareFSM : galdetra.LanleRex.JMFSM
    {
        private bool m_bRequestShareBonus;
        private string m_shareType;

        private string m_slotid;
        private string m_level;
        private string m_coin;
        private string m_vipTier;
        private string m_multiplier;

        /// <summary>
        /// Token type for the link token packet; it stays BR_FEED unless setLinkTokenType changes
        /// it before buildFSM.
        /// </summary>
        private string m_linkTokenType = "BR_FEED";

        public ShareFSM() : base("ShareFSM")
        {
            m_bRequestShareBonus = false;
        }

        public ShareFSM(bool bRequestShareBonus) : base("ShareFSM")
        {
            m_bRequestShareBonus = bRequestShareBonus;
        }

        public void setLinkTokenType(string tokenType)
        {
            m_linkTokenType = tokenType;
        }

        public ShareFSM buildFSM(string shareType, string slotid = "", string level = "", string coin = "", string vipTier = "", string multiplier = "")
        {
            m_shareType = shareType;
            m_slotid = slotid;
            m_level = level;
            m_coin = coin;
            m_vipTier = vipTier;
            m_multiplier = multiplier;

            this.build();
            return this;
        }

        protected virtual void build()
        {
            var sInit = this.createState("SHARE_INIT", true);
            var sGetToken = this.createState("SHARE_GETTOKEN");
            var sShare = this.createState("SHARE_SHARE");
            var sShareBonus = this.createState("SHARE_BONUS");           //공유 보너스받기
            var sExit = this.createState("SHARE_EXIT");

            sInit.addAction<DoNothingAction>().onFinish(sGetToken);

            // If the token packet fails, the share itself is skipped.
            sGetToken.addAction<PacketFSM<PacketGetLinkTokenAction>>(m_linkTokenType)
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sShare);

            sShare.addAction<ShareAction>(m_shareType, m_slotid, m_level, m_coin, m_vipTier, m_multiplier)
                .onFinish(sShareBonus);

            //보너스 받기때문에 너무 강하게 처리하지 않음.
            sShareBonus.addAction<DoNothingAction>()
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sExit);
            // The bonus packet is added to sShareBonus only when it was requested; otherwise that
            // state holds just DoNothingAction.
            if (m_bRequestShareBonus)
            {
                sShareBonus.addAction<PacketFSM<PacketGetSharePrizeAction>>();
            }

            sExit.addAction<DoNothingAction>().onFinish(this.endFSM);
        }

        /// <summary>
        /// Both getters read the ShareResult entry of the FSM's data box rather than a field, so
        /// they return whatever was stored there during the run.
        /// </summary>
        public bool isShareSuccess()
        {
            ShareResult result = dataBox.getData<ShareResult>();
            return result.shareSuccess;
        }

        public long getShareBonus()
        {
            ShareResult result = dataBox.getData<ShareResult>();
            return result.shareBonus;
        }
    }
}
