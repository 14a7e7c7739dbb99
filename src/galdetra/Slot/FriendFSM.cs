/*
 * Builds the state machines for the friend and gift features: collecting the free FDM reward,
 * showing the FDM popup, opening the gift box on a chosen tab, collecting gifts, fetching the
 * friends list and sending gifts to a set of fbids. Each class creates named states, attaches
 * actions to them and wires onFinish/onEvent transitions, so each flow is fixed at the moment
 * build runs. The constructors therefore store their arguments in fields before calling build,
 * because the actions capture those values then. Most flows open with WaitResponseAction(true) and
 * close with WaitResponseAction(false) before endFSM. Failure events jump to the exit state, so
 * that closing step still runs. The collect and send flows expose an isResultSuccess flag that
 * becomes true only once their success state is reached.
 */
using UnityEngine;
using System.Collections.Generic;

using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    /// <summary> 
    /// 무료 FDM 받기
    /// </summary>
    public class CollectFDMFSM : galdetra.LanleRex.JMFSM
    {
        /// <summary>
        /// Day value handed to the collect packet; it is fixed at construction and read when build
        /// wires the states.
        /// </summary>
        private int m_collectDay;
        /// <summary>
        /// Stays false when the packet fails, because the PACKET_FAIL route skips sSuccess; callers
        /// read it through isResultSuccess after the FSM ends.
        /// </summary>
        private bool m_bResultSuccess = false;

        public CollectFDMFSM(int collectDay) : base("CollectFDMFSM")
        {
            m_collectDay = collectDay;
        }

        /// <summary>
        /// Unlike the other FSMs here, the constructor does not build, so this must be called once
        /// before the FSM runs; it returns this so that construction and build can be chained.
        /// actionComplete runs only on the success path, after the flag is set and before the
        /// one-second wait and the popups.
        /// </summary>
        public CollectFDMFSM build(Action actionComplete)
        {
            var sInit = this.createState("CFDM_INIT", true);
            var sGetGift = this.createState("CFDM_GETGIFT");
            var sSuccess = this.createState("CFDM_SUCCESS");
            var sPopup = this.createState("CFDM_POPUP");
            var sRefreshTimeBonus = this.createState("CFDM_REFRESHTIMEBONUS");
            var sPopupComplete = this.createState("CFDM_POPUP_COMPLETE");
            var sExit = this.createState("CFDM_EXIT");

            sInit.addAction<galdetra.Slot.WaitResponseAction>(true).onFinish(sGetGift);

            // A failed collect packet goes straight to sExit, skipping the success flag, the
            // completion callback and both popups.
            sGetGift.addAction<PacketFSM<PacketCollectFDMAction>>(m_collectDay)
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sSuccess);

            // This WaitResponseAction(false) pairs with the opening WaitResponseAction(true)
            // before the popup chain, and sPopup sets it back to true.
            sSuccess.addAction<galdetra.Slot.WaitResponseAction>(false)
                .addAction(new galdetra.Slot.DelegateAction(() =>
                {
                    m_bResultSuccess = true;
                }))
                .addAction(new galdetra.Slot.DelegateAction(actionComplete))
                .addAction<galdetra.Slot.WaitAction>(1f)
                .onFinish(sPopup);

            sPopup.addAction<galdetra.Slot.WaitResponseAction>(true)
                .addAction<PopupFDMCollectAction>()
                .onFinish(sRefreshTimeBonus);

            // 무료코인받기 성공 처리
            sRefreshTimeBonus.addAction<RefreshTimeBonusFSM>()
                .onFinish(sPopupComplete);

            sPopupComplete.addAction<PopupFDMCompleteAction>()
                .onFinish(sExit);

            sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);

            return this;
        }

        public bool isResultSuccess()
        {
            return m_bResultSuccess;
        }
    }

    /// <summary>
    /// FDM 팝업 노출 여부 체크
    /// </summary>
    public class CheckIfPopupFDMAction : galdetra.LanleRex.JMAction
    {
        /// <summary>
        /// Reads the FDM promo entry and consumes its val3 marker. A non-zero val3 is reset to 0
        /// and OK is raised, so the popup appears once per marker; a missing promo or a val3 of 0
        /// just finishes. Because the reset happens here, running DisplayFDMFSM again without new
        /// promo data finishes without the popup.
        /// </summary>
        protected override void onEnter()
        {
            bool bPopup = false;
            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            PromoInfo promoInfo = promotionModel.findPromoInfo(PromotionModel.PROMO_FDM);
            if (promoInfo != null && promoInfo.val3 != 0)
            {
                promoInfo.val3 = 0;
                bPopup = true;
            }

            if (bPopup)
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
    /// FDM 팝업 보기
    /// </summary>
    public class DisplayFDMFSM : galdetra.LanleRex.JMFSM
    {
        /// <summary>
        /// When true, the promo check is replaced by DoNothingAction and the popup flow always
        /// starts; it is set before build because build reads it.
        /// </summary>
        private bool m_bForcePopup = false;

        public DisplayFDMFSM() : base("DisplayFDMFSM")
        {
            build();
        }

        public DisplayFDMFSM(bool bForcePopup) : base("DisplayFDMFSM")
        {
            m_bForcePopup = bForcePopup;
            build();
        }

        protected virtual void build()
        {
            var sInit = this.createState("DISP_FDM_INIT", true);
            var sStart = this.createState("DISP_FDM_START");
            var sPacket = this.createState("DISP_FDM_PKT");
            var sPopup = this.createState("DISP_FDM_POPUP");
            var sExit = this.createState("DISP_FDM_EXIT");

            if (m_bForcePopup)
            {
                sInit.addAction<galdetra.Slot.DoNothingAction>().onFinish(sStart);
            }
            else
            {
                // OK from the check leads into the fetch-and-popup path, while a plain finish goes
                // straight to sExit.
                sInit.addAction<CheckIfPopupFDMAction>()
                    .onEvent(CommonEvent.OK, sStart)
                    .onFinish(sExit);
            }

            sStart.addAction<galdetra.Slot.WaitResponseAction>(true).onFinish(sPacket);

            // A failed fetch packet skips the popup.
            sPacket.addAction<PacketFSM<PacketGetFDMAction>>()
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sPopup);

            sPopup.addAction<PopupFDMAction>()
                .onFinish(sExit);

            sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
        }
    }

    /// <summary>
    /// 선물 받기 FSM
    /// </summary>
    public class CollectGiftFSM : galdetra.LanleRex.JMFSM
    {
        /// <summary>
        /// Message ids passed as-is to the collect packet; the list reference is stored, not
        /// copied.
        /// </summary>
        private List<Int64> m_lstMsg;
        private bool m_bResultSuccess = false;
        private bool m_bCollectAll = false;
        
        /// <summary>
        /// Optional position forwarded to PopupGiftBoxCollectedAction, and null when the caller
        /// gave none. The constructor takes a Vector3? and stores it as a Vector2?, so the z
        /// component is dropped.
        /// </summary>
        private Vector2? m_posCollect = null;

        public CollectGiftFSM(List<Int64> msguids, bool bCollectAll, Vector3? posCollect = null) : base("CollectGiftFSM")
        {
            m_lstMsg = msguids;
            m_bCollectAll = bCollectAll;
            
            m_posCollect = posCollect;

            build();
        }

        protected virtual void build()
        {
            var sInit = this.createState("CG_INIT", true);
            var sGetGift = this.createState("CG_GETGIFT");                              //선물정보 가져오기
            var sSuccess = this.createState("CG_SUCCESS");
            var sExit = this.createState("CG_EXIT");

            sInit.addAction<galdetra.Slot.WaitResponseAction>(true).onFinish(sGetGift);

            // Packet failure jumps to sExit, so neither the success flag nor the collected popup
            // happens.
            sGetGift.addAction<PacketFSM<PacketCollectGiftAction>>(m_lstMsg)
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sSuccess);

            // The flag is set before the popup, so isResultSuccess is already true while the popup
            // is shown.
            sSuccess.addAction(new galdetra.Slot.DelegateAction(() =>
            {
                m_bResultSuccess = true;
            }))
            
            .addAction<PopupGiftBoxCollectedAction>(m_bCollectAll, m_posCollect)
            .onFinish(sExit);

            sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
        }

        public bool isResultSuccess()
        {
            return m_bResultSuccess;
        }
    }

    /// <summary>
    /// 초대탭 보기
    /// </summary>
    public class DisplayInviteFSM : DisplayGiftBoxFSM
    {
        /// <summary>
        /// Only selects the Invite tab; all states come from DisplayGiftBoxFSM.build.
        /// </summary>
        public DisplayInviteFSM() : base(GiftBoxTab.Invite)
        {

        }
    }

    /// <summary>
    /// 선물보내기
    /// </summary>
    public class DisplaySendGiftFSM : DisplayGiftBoxFSM
    {
        public DisplaySendGiftFSM() : base(GiftBoxTab.SendGift)
        {

        }

        /// <summary>
        /// bShowChestGuide is passed through to PopupGiftBoxAction together with the SendGift tab.
        /// </summary>
        public DisplaySendGiftFSM(bool bShowChestGuide) : base(GiftBoxTab.SendGift, bShowChestGuide)
        {

        }
    }

    /// <summary>
    /// 선물함
    /// </summary>
    public class DisplayGiftBoxFSM : galdetra.LanleRex.JMFSM
    {
        /// <summary>
        /// Tab the gift box popup opens on; the parameterless constructor defaults it to Gift.
        /// </summary>
        private GiftBoxTab m_eFriendTab;
        protected bool m_bShowChestGuide = false; // WoF 게임 Fb 공유 유도용

        public DisplayGiftBoxFSM() : base("DisplayGiftBoxFSM")
        {
            m_eFriendTab = GiftBoxTab.Gift;
            build();
        }
        public DisplayGiftBoxFSM(GiftBoxTab eFriendTab) : base("DisplayGiftBoxFSM")
        {
            m_eFriendTab = eFriendTab;
            build();
        }
        public DisplayGiftBoxFSM(GiftBoxTab eFriendTab, bool bShowChestGuide) : base("DisplayGiftBoxFSM")
        {
            m_eFriendTab = eFriendTab;
            m_bShowChestGuide = bShowChestGuide;
            build();
        }

        protected virtual void build()
        {
            var sInit = this.createState("DISP_FR_INIT", true);
            var sGetList = this.createState("DISP_FR_LIST");                              //친구정보 가져오기
            var sGetGift = this.createState("DISP_FR_GIFT");                              //선물정보 가져오기
            var sPopup = this.createState("DISP_FR_POPUP");
            var sExit = this.createState("DISP_FR_EXIT");

            sInit.addAction<galdetra.Slot.WaitResponseAction>(true)
                .onFinish(sGetList);

            // The nested GetFriendsListFSM reaches its own exit on every wired path, including
            // missing permission and packet failure, so this flow always continues to the gift
            // fetch.
            sGetList.addAction<GetFriendsListFSM>()
                .onFinish(sGetGift);

            // Both failure and success lead to sPopup, so the gift box is shown even when the gift
            // list could not be fetched.
            sGetGift.addAction<PacketFSM<PacketGetGiftBoxAction>>()
                .onEvent(ErrorEvent.PACKET_FAIL, sPopup)
                .onFinish(sPopup);

            sPopup.addAction<PopupGiftBoxAction>(m_eFriendTab, m_bShowChestGuide)
                .onFinish(sExit);

            sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
        }
    }

    /// <summary>
    /// 친구리스트정보 가져오기
    /// </summary>
    public class GetFriendsListFSM : galdetra.LanleRex.JMFSM
    {
        public GetFriendsListFSM() : base("GetFriendsListFSM")
        {
            build();
        }

        protected virtual void build()
        {
            var sInit = this.createState("GET_FR_INIT", true);
            var sPermission = this.createState("GET_FR_PERMISSION");
            var sGetList = this.createState("GET_FR_LIST");                              //친구정보 가져오기
            var sPopup = this.createState("DISP_FR_POPUP");
            var sExit = this.createState("DISP_FR_EXIT");

            sInit.addAction<galdetra.Slot.WaitResponseAction>(true)
                .onFinish(sPermission);

            // Without the user-friends permission, the FSM exits without requesting either the
            // friends list or the friends' game info.
            sPermission.addAction<galdetra.Slot.CheckPermissionAction>(FBManager.PERMISSION_USER_FRIENDS)
                .onEvent(ErrorEvent.NOPERMISSION, sExit)
                .onFinish(sGetList);

            //fb 친구리스트 가져오기
            sGetList.addAction<galdetra.Slot.GetAppFriendsListAction>()
                .onFinish(sPopup);

            //친구 게임정보 가져오기
            sPopup.addAction<PacketFSM<PacketGetFriendGameInfoAction>>()
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sExit);

            sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
        }
    }

    /// <summary>
    /// 특정 fbids에게 선물보내기
    /// </summary>
    public class SendGiftFSM : galdetra.LanleRex.JMFSM
    {
        /// <summary>
        /// Snapshot of the target ids. The constructors copy the list with ToArray, so later
        /// changes to the caller's list are not seen, and a null list throws.
        /// </summary>
        private string[] m_fbids;
        private string m_title;
        private string m_msg;
        /// <summary>
        /// Hidden mode skips WaitResponseAction at both ends and skips the app request dialog,
        /// sending only the gift packet.
        /// </summary>
        private bool m_hiddenMode = false;
        private bool m_bResultSuccess = false;
        
        /// <summary>
        /// Never reassigned in this class, so both the app request and the gift packet use
        /// SendGift.
        /// </summary>
        private FBSendType m_sendType = FBSendType.SendGift;

        public SendGiftFSM(List<string> lstFbid) : base("SendGiftFSM")
        {
            this.m_hiddenMode = false;
            this.m_fbids = lstFbid.ToArray();
            build();
        }

        public SendGiftFSM(List<string> lstFbid, bool bHiddenMode) : base("SendGiftFSM")
        {
            this.m_hiddenMode = bHiddenMode;
            this.m_fbids = lstFbid.ToArray();
            build();
        }

        /// <summary>
        /// Must run before the states are built, because AppRequestAction receives the title and
        /// message as arguments at build time.
        /// </summary>
        void buildMessage()
        {
            this.m_title = "Send Gift";    //L: "Send Gift" 文字や色が可変のため雛形の言語データの文字列を使用しない
            this.m_msg = "Here, take these and spin some!"; //L: "Here, take these and spin some!" 文字や色が可変のため雛形の言語データの文字列を使用しない
        }

        protected virtual void build()
        {
            buildMessage();
            var sInit = this.createState("SG_INIT", true);
            var sAppRequest = this.createState("SG_APPREQUEST");                   // FB API 요청 선물보내기
            var sSendGift = this.createState("SG_SENDGIFT");                              //실제 선물만 보내늠..
            var sSuccess = this.createState("SG_SUCCESS");
            var sExit = this.createState("SG_EXIT");

            if (m_hiddenMode)
            {
                sInit.addAction<galdetra.Slot.DoNothingAction>().onFinish(sSendGift);
            }
            else
            {
                sInit.addAction<galdetra.Slot.WaitResponseAction>(true);
                sInit.onFinish(sAppRequest);
            }

            // A Facebook failure or a user cancel ends the flow without sending the gift packet.
            sAppRequest.addAction<galdetra.Slot.AppRequestAction>(m_sendType, m_fbids, m_title, m_msg, string.Empty)
                .onEvent(ErrorEvent.FACEBOOK_FAIL, sExit)
                .onEvent(CommonEvent.CANCEL, sExit)
                .onFinish(sSendGift);

            // Uses the same m_fbids array given to the request dialog, so the packet targets
            // exactly the ids the request was made for.
            sSendGift.addAction<PacketFSM<PacketGiveGiftToUserAction>>(m_sendType, m_fbids)
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sSuccess);

            sSuccess.addAction(new galdetra.Slot.DelegateAction(() =>
            {
                m_bResultSuccess = true;
            }))
            .onFinish(sExit);

            // The exit state mirrors the init choice, so hidden mode never runs
            // WaitResponseAction.
            if (m_hiddenMode)
            {
                sExit.addAction<galdetra.Slot.DoNothingAction>().onFinish(this.endFSM);
            }
            else
            {
                sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
            }
        }

        public bool isResultSuccess()
        {
            return m_bResultSuccess;
        }
    }
}
