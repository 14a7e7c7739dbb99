/*
 * Lobby steps run as JMAction units inside the home and bonus state machines. Every one except the
 * promo prize request calls finish at the end of onEnter. UI objects such as HomeUI and CommonUI
 * come from the machine's dataBox, while HomeModel and PromotionModel come from globalDataBox. The
 * accept-prize request stores the server's claimed promotion in BonusData. The chest, VIP and shop
 * receive actions later read its bonusMoney to credit the bankroll, animating the gain from a
 * popup button when that popup is open.
 */
using System.Collections.Generic;
using System.Net.Json;
using UnityEngine;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    /// <summary>
    /// Prepares lobby state on each home entry. HomeFSM.build passes true only when the previous
    /// scene was the home loading scene.
    /// </summary>
    public class InitHomeAction : JMAction
    {
		private bool m_bFromLogin = false;

        public InitHomeAction(bool bFromLogin)
        {
			m_bFromLogin = bFromLogin;
        }

        protected override void onEnter()
        {
			// Counted on every run of this step, whatever the previous scene was, not only on the
			// first load.
			++SlotFramework.GlobalInfo.homeLoadCount;

            // Only an arrival from login resets the boost-offer flag and the saved slot list
            // position and logs the lobby tracking event. Other arrivals keep them, so the
            // position later restored by CreateSlotListViewAction carries over.
            if (m_bFromLogin)
            {
                GNBLevel.s_wannaBoostOffer = false;
                SlotListView.resetLastPos();
                PlatformBridge.xapi.log_trackUserExit("app_Lobby");
            }

			HomeModel model = globalDataBox.getData<HomeModel>();

			bool bInLounge = model.isInLounge();
			string bgmname = bInLounge ? "bgm_lobby_lounge" : "bgm_lobby_normal";
			SoundManager.PlayBGM(bgmname, true);

            finish();
        }
    }

    /// <summary>
    /// Fills the lobby slot list from HomeModel and then refreshes the centre view type. HOME_INIT
    /// runs this after its nested UI-loading sequencer.
    /// </summary>
    public class CreateSlotListViewAction : JMAction
    {
        public CreateSlotListViewAction()
		{
		}

		protected override void onEnter()
		{
			createSlotList();
            refreshBanner();

			finish();
		}

        private void refreshBanner()
        {
            HomeUI homeUI = dataBox.getData<HomeUI>();
            homeUI.refreshCenterViewType();
        }

		private void createSlotList()
		{
			HomeUI homeUI = dataBox.getData<HomeUI>();
			SlotListView slotListView = homeUI.slotListView;
			// HomeUI must already be in the data box, since getData's result is used directly. A
			// HomeUI with no slot list view skips the whole fill.
			if (slotListView != null)
			{
				HomeModel model = globalDataBox.getData<HomeModel>();

				List<SlotListItemInfo> list = model.getSlotListItemInfo(false);
				// Items are added in list order. With an empty list nothing is added, but
				// reposition, scroll restore and icon extras still run.
				for (int i = 0; i < list.Count; ++i)
				{
					slotListView.addListItem(list[i]);
				}
				// Layout is recomputed once after all adds, and the saved scroll position is
				// restored only after that, so it applies to the final layout.
				slotListView.reposition();
                slotListView.restoreFinalScrolPos();
                slotListView.createIconExtra();
            }
		}
    }

    /// <summary>
    /// Used in HOME_SET and again by CollectSpecialBonusFSM and CollectTimeBonusFSM after a time
    /// bonus is claimed.
    /// </summary>
    public class RefreshTimeBonusAction : JMAction
	{
		public RefreshTimeBonusAction()
		{
		}

		protected override void onEnter()
		{
			refreshTimeBonus();

			finish();
		}

		private void refreshTimeBonus()
		{
			// Uses findData with null checks, so the step is skipped quietly when there is no
			// HomeUI or no time bonus widget.
			HomeUI homeUI = dataBox.findData<HomeUI>();
			if (homeUI != null && homeUI.timeBonus != null)
				homeUI.timeBonus.refreshTimeBonusStatus();
		}
	}

	public class RefreshBannerAction : JMAction
	{
		public RefreshBannerAction()
		{
		}

		protected override void onEnter()
		{
			// Outside the home scene nothing is refreshed, but the action still finishes so the
			// caller's flow continues.
			if (Controller.isHomeScene())
			{
				refreshBanner();
			}

			finish();
		}

		private void refreshBanner()
		{
			HomeUI homeUI = dataBox.getData<HomeUI>();
			SlotListView slotListView = homeUI.slotListView;
			if (slotListView != null)
			{
				HomeModel model = globalDataBox.getData<HomeModel>();
				// Passes true where CreateSlotListViewAction passes false, and hands the whole
				// list to refreshBanner instead of adding items one by one.
				List<SlotListItemInfo> list = model.getSlotListItemInfo(true);
				slotListView.refreshBanner(list);
			}
		}
	}

    /// <summary>
    /// Sends the accept-prize request for one promotion key. The bonus machines wrap it in
    /// PacketFSM, passing either the key alone or the key plus extra info.
    /// </summary>
    class PacketAcceptPromoPrizeAction : PacketRequestAction
    {
        private string m_promoKey;
        private string m_extrainfo;

        /// <summary>
        /// With this constructor m_extrainfo stays null, and that null is both sent as extraInfo
        /// and passed to the claim log.
        /// </summary>
        public PacketAcceptPromoPrizeAction(string promoKey) 
        { 
            m_promoKey = promoKey;
        }
        public PacketAcceptPromoPrizeAction(string promoKey, string extrainfo)
        {
            m_promoKey = promoKey;
            m_extrainfo = extrainfo;
        }

        /// <summary>
        /// Only sends the packet; it does not call finish itself.
        /// </summary>
        protected override void onEnter()
        {
            sendAcceptPrize(m_promoKey);
        }

        void sendAcceptPrize(string promoKey)
        {
            var req = new Telsavex.Dar2.GDS.AcceptPromotionPrizeInfo_Req();
            // User id and auth token are read from GlobalInfo, so login data must already be
            // filled in before this runs.
            req.userKey.uid = GlobalInfo.userinfo.lluid;
            req.token = GlobalInfo.authinfo.token;
            req.promotionKey = promoKey;
            req.extraInfo = m_extrainfo;

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            // The response carries two promotions: nextDisplayPromotionInfo refreshes
            // PromotionModel first, then resultPromotionInfo, the prize just claimed, goes to the
            // hook, and the claim is logged last.
            Telsavex.Dar2.GDS.AcceptPromotionPrizeInfo_Res res = new Telsavex.Dar2.GDS.AcceptPromotionPrizeInfo_Res();
            res.LoadJSON(resJsonObj);

			PromotionModel promoModel = globalDataBox.getData<PromotionModel>();
			promoModel.updatePromoInfo(res.nextDisplayPromotionInfo);

			onResponseAcceptPrize(res.resultPromotionInfo);

            PlatformBridge.xapi.log_claimBonus(m_promoKey, m_extrainfo);
        }

        /// <summary>
        /// Subclasses can override this hook. The default stores the claimed promotion in
        /// BonusData, where the Receive bonus actions and CollectSpecialBonusFSM.getBonusInfo read
        /// it.
        /// </summary>
        protected virtual void onResponseAcceptPrize(Telsavex.Dar2.GDS.PromotionInfo promoInfo)
        {
            BonusData bonusdata = dataBox.getData<BonusData>();
            bonusdata.receivedPromoInfo = promoInfo;
        }
    }

    public class SetSpecialGameBGAction : JMAction
    {
        private bool m_bEnable;
        private string m_specialgame;
        private bool m_bMega;
        /// <summary>
        /// Leaves the game name null and mega false, for callers that only switch the background on
        /// or off.
        /// </summary>
        public SetSpecialGameBGAction(bool bEnable)
        {
            m_bEnable = bEnable;
        }

        public SetSpecialGameBGAction(bool bEnable, string specialgame, bool bMega)
        {
            m_bEnable = bEnable;
            m_specialgame = specialgame;
            m_bMega = bMega;
        }

        protected override void onEnter()
        {
            HomeUI ui = dataBox.getData<HomeUI>();
            // Without a special game background nothing changes, including the GNB floating.
            if (ui.specialGameBack != null)
            {   
                ui.specialGameBack.showSpecialGameBack(m_bEnable, m_specialgame, m_bMega);

                CommonUI cui = dataBox.getData<CommonUI>();
                if (cui.gnb != null)
                {
                    // The GNB coin box and lounge elements are made floating against the
                    // background object when m_bEnable is true and released when it is false.
                    cui.gnb.makeCoinBoxFloating(ui.specialGameBack.gameObject, m_bEnable, true);
                    cui.gnb.makeLoungeFloating(ui.specialGameBack.gameObject, m_bEnable, true);
                }
            }

            finish();
        }
    }

    public class EnterSlotAction : JMAction
    {
        private string m_slotid;
        /// <summary>
        /// -1 marks an unknown list column and row for the one-argument constructor; the value is
        /// still passed to the enter-slot log.
        /// </summary>
        private int m_idxCol = -1;
        private int m_idxRow = -1;
        public EnterSlotAction(string slotid)
        {
            m_slotid = slotid;
        }
        public EnterSlotAction(string slotid, int idxCol, int idxRow)
        {
            m_slotid = slotid;
            m_idxCol = idxCol;            
            m_idxRow = idxRow;
        }

        protected override void onEnter()
        {
            // Pending load work is cleared and the local entry log written before the slot scene
            // load is requested; the platform log follows the request.
            JobMaker.clearOnLoad();

			SlotUtil.logEnterSlot();
            Controller.loadSlotScene(m_slotid);

			PlatformBridge.xapi.log_enterSlot(m_slotid, m_idxCol, m_idxRow);

            finish();
        }
    }

    public class ReceiveChestBonusAction : JMAction
    {
        public ReceiveChestBonusAction()
		{
		}

		protected override void onEnter()
		{
            receiveChestBonus();
    
			finish();
		}

        private void receiveChestBonus()
        {
            // bonusMoney comes from the promotion stored by PacketAcceptPromoPrizeAction, so this
            // must run after a successful accept-prize response. CollectChestBonusFSM only reaches
            // it on that path.
            long nBankrollMoney = dataBox.getData<BonusData>().receivedPromoInfo.bonusMoney;

            CommonUI ui = dataBox.getData<CommonUI>();
            PopupGiftBoxBehaviour btn = ui.findPopupBehaviour<PopupGiftBoxBehaviour>();
            // With the gift box popup open, the popup is told the chest was collected and coins
            // animate from its collect button. Otherwise the bankroll is increased without that
            // start point.
            if (btn != null)
            {
                btn.onCollected();
                ui.incBankrollEffect(nBankrollMoney, (Vector2)btn._BtnCollectChest.transform.position);
            }
            else
            {
                ui.incBankroll(nBankrollMoney, true);
            }
        }
    }

    public class ReceiveVipBonusAction : JMAction
    {
        public ReceiveVipBonusAction()
        {
        }

        protected override void onEnter()
        {
            receiveVipBonus();

            finish();
        }

        private void receiveVipBonus()
        {
            long nBankrollMoney = dataBox.getData<BonusData>().receivedPromoInfo.bonusMoney;

            CommonUI ui = dataBox.getData<CommonUI>();
            PopupVipInfoBehaviour btn = ui.findPopupBehaviour<PopupVipInfoBehaviour>();
            // With the VIP popup open, its bonus display is refreshed and coins animate from its
            // shop bonus button. With no VIP popup the bankroll is increased directly.
            if (btn != null)
            {
                btn.refreshVipBonus();
                
                ui.incBankrollEffect(nBankrollMoney, (Vector2)btn._GoShopBonus.transform.position);
            }
            else
            {
                ui.incBankroll(nBankrollMoney, true);
            }
        }
    }

    public class ReceiveShopBonusAction : JMAction
    {
        public ReceiveShopBonusAction()
        {
        }

        protected override void onEnter()
        {
            receiveShopBonus();
            finish();
        }

        private void receiveShopBonus()
        {
            // Same BonusData source as the other receive actions, filled by CollectShopBonusFSM's
            // accept-prize step.
            long nBankrollMoney = dataBox.getData<BonusData>().receivedPromoInfo.bonusMoney;

            // findData can return null here; then btn stays null and the bonus goes straight to
            // the user info, as CommonUI.incBankroll does without a GNB.
            CommonUI ui = dataBox.findData<CommonUI>();
            PopupCoinShopBehaviour btn = null;
            if (ui != null)
                btn = ui.findPopupBehaviour<PopupCoinShopBehaviour>();
            if (btn != null)
            {
                // The open coin shop popup supplies the animation's start point; the cast to
                // Vector2 drops z.
                Vector3 POS = btn.getShopBonusPos();
                ui.incBankrollEffect(nBankrollMoney, (Vector2)POS);
            }
            else if (ui != null)
            {
                ui.incBankroll(nBankrollMoney, true);
            }
            else
            {
                GlobalInfo.userinfo.addCoin(nBankrollMoney);
            }
        }
    }

    /// <summary>
    /// Releases cached home prefabs. It runs first in HOME_SET, after HOME_INIT has built the home
    /// UI and slot list.
    /// </summary>
    public class UnCacheHomePrefab : JMAction
    {
        public UnCacheHomePrefab()
        {
        }

        protected override void onEnter()
        {
            AssetDefine.uncacheHomePrefabs();
            finish();
        }
    }
}
