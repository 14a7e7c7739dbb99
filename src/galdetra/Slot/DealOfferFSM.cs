/*
 * Decides after a spin whether to steer the player to a purchase offer or a free-coin offer.
 * DOFFER_INIT asks the spin result manager whether a deal offer applies. If it does,
 * CheCkOfferBeforeDealAction picks the main shop, the secret-deal popup or the current-deal popup
 * from the current deal kind. After any of these, if the user's coins are below the total bet,
 * autospin is turned off. A free-charge packet then chooses at most one follow-up offer popup.
 * Every branch ends in DOFFER_EXIT.
 */
using Telsavex.Dar2.SlotMachine;
using UnityEngine;

namespace galdetra.Slot
{
	/// <summary>
	/// 특정 상황에서 char shop or sg hotel for free 로 유도
	/// 오토스핀이 돌고 있으면 끈다.
	/// </summary>
	public class CheCkOfferBeforeDealAction : galdetra.LanleRex.JMAction
	{
		/// <summary>
		/// These are the events this action raises; DOFFER_CHECK_MAINSHOP maps them to its shop and
		/// secret-deal states.
		/// </summary>
		public static readonly string EVENT_DEALOFFER_MAINSHOP = "EVENT_DEALOFFER_MAINSHOP";
		public static readonly string EVENT_DEALOFFER_SECRET = "EVENT_DEALOFFER_SECRET";

		public CheCkOfferBeforeDealAction()
		{

		}

		/// <summary>
		/// MAINSHOP and SECRET_DEAL each raise their own event. Any other kind calls finish, which
		/// DealOfferFSM routes to the generic current-deal popup.
		/// </summary>
		protected override void onEnter()
		{
			// Requires a current deal from HomeModel, because dealInfo is dereferenced directly.
			DealInfo dealInfo = globalDataBox.getData<HomeModel>().getNowDeal();
			DealGroupKind eDealType = dealInfo.getDealKind();

			if (eDealType == DealGroupKind.MAINSHOP)
			{
				triggerEvent(CheCkOfferBeforeDealAction.EVENT_DEALOFFER_MAINSHOP);
			}
			else if (eDealType == DealGroupKind.SECRET_DEAL)
			{
				triggerEvent(CheCkOfferBeforeDealAction.EVENT_DEALOFFER_SECRET);
			}
			else
			{
				finish();
			}			
		}


	}

	/// <summary>
	/// 라운지
	/// 캐쉬 바닥 -> sg hotel for free
	/// 무료 충전 오퍼
	/// 
	/// </summary>
	public class DealOfferFSM : galdetra.LanleRex.JMFSM
	{
		public DealOfferFSM() : base("DealOfferFSM")
		{
			build();
		}

		protected virtual void build()
		{
			var DOFFER_INIT = createState("DOFFER_INIT", true);
			var DOFFER_AUTOSPIN_OFF = createState("DOFFER_AUTOSPIN_OFF");
			var DOFFER_CHECK_MAINSHOP = createState("DOFFER_CHECK_MAINSHOP");
			var DOFFER_DISP_MAINSHOP = createState("DOFFER_DISP_MAINSHOP");
			var DOFFER_DISP_SECRETDEAL = createState("DOFFER_DISP_SECRETDEAL");
			var DOFFER_DEALSHOP = createState("DOFFER_DEALSHOP");
			var DOFFER_CHECK_ETC_OFFER = createState("DOFFER_CHECK_ETC_OFFER");
			var DOFFER_POPUP_CARE = createState("DOFFER_POPUP_CARE");
			var DOFFER_POPUP_FBCONNECT = createState("DOFFER_POPUP_FBCONNECT");
			var DOFFER_POPUP_PIGGY = createState("DOFFER_POPUP_PIGGY");
			var DOFFER_POPUP_FANPAGE = createState("DOFFER_POPUP_FANPAGE");
			var DOFFER_POPUP_REWARDVIDEO = createState("DOFFER_POPUP_REWARDVIDEO");
			var DOFFER_CHECK_ALLIN = createState("DOFFER_CHECK_ALLIN");
			var DOFFER_EXIT = createState("DOFFER_EXIT");

			// When the deal-offer check passes, CommonEvent.OK leads to the deal-kind check;
			// finishing leads straight to DOFFER_EXIT.
			DOFFER_INIT.addAction(new DelegateBoolAction(() =>
			{
				var slotModel = dataBox.getData<SlotModel>();
				return slotModel.spinResultMan.checkDealOffer();
			}))
				.onEvent(CommonEvent.OK, DOFFER_CHECK_MAINSHOP)
				.onFinish(DOFFER_EXIT);

			DOFFER_CHECK_MAINSHOP.addAction<CheCkOfferBeforeDealAction>()
				.onEvent(CheCkOfferBeforeDealAction.EVENT_DEALOFFER_MAINSHOP, DOFFER_DISP_MAINSHOP)
				.onEvent(CheCkOfferBeforeDealAction.EVENT_DEALOFFER_SECRET, DOFFER_DISP_SECRETDEAL)
				.onFinish(DOFFER_DEALSHOP);

			DOFFER_DISP_MAINSHOP.addAction<DisplayCoinShopFSM>()
				.onFinish(DOFFER_CHECK_ALLIN);

			// Passing true sets m_bDealOfferProcess in DisplaySecretDealPopupFSM. Closing its
			// popup without buying then continues into the coin-shop-close packet and the
			// current-deal popup.
			DOFFER_DISP_SECRETDEAL.addAction<DisplaySecretDealPopupFSM>(true)
				.addAction(new DelegateAction(() =>
			{
				// The secret-deal widget may be absent, so refreshUI is called only when it
				// exists.
				var slotUI = dataBox.getData<SlotUI>();
				if (slotUI.secretDeal != null)
					slotUI.secretDeal.refreshUI();
			}))
				.onFinish(DOFFER_CHECK_ALLIN);

			DOFFER_DEALSHOP.addAction<PopupNowDealAction>()
				.onFinish(DOFFER_CHECK_ALLIN);


			// All-in check. With 500 coins and a total bet of 1000 the result is true, so OK leads
			// to autospin off. With 1000 coins and a 1000 bet the comparison is false, and the
			// machine exits.
			DOFFER_CHECK_ALLIN.addAction(new DelegateBoolAction(() =>
			{
				var slotModel = dataBox.getData<SlotModel>();
				return SlotFramework.GlobalInfo.userinfo.coin < slotModel.spinResultMan.getTotalBet();
			}))
				.onEvent(CommonEvent.OK, DOFFER_AUTOSPIN_OFF)
				.onFinish(DOFFER_EXIT);

			// 어떤 오퍼든 충전상황이라면 오토스핀 꺼버려
			DOFFER_AUTOSPIN_OFF.addAction<AutoSpinOffAction>()
				.onFinish(DOFFER_CHECK_ETC_OFFER);

			////////////////////////////////////////
			//-----------------------------------//
			////////////////////////////////////////
			DOFFER_CHECK_ETC_OFFER.addAction<PacketFSM<PacketFreeCharge>>()
				.onEvent(ErrorEvent.PACKET_FAIL, DOFFER_EXIT)
				.onEvent(PacketFreeCharge.EVENT_CARE_PROGRAM, DOFFER_POPUP_CARE)
				.onEvent(PacketFreeCharge.EVENT_FBCONNECT_OFFER, DOFFER_POPUP_FBCONNECT)
				.onEvent(PacketFreeCharge.EVENT_PIGGY_OFFER, DOFFER_POPUP_PIGGY)
				.onEvent(PacketFreeCharge.EVENT_FANPAGE_OFFER, DOFFER_POPUP_FANPAGE)
				.onEvent(PacketFreeCharge.EVENT_REWARD_VIDEO_OFFER, DOFFER_POPUP_REWARDVIDEO)
				.onFinish(DOFFER_EXIT);

			// Each offer popup shows once and exits; the event raised inside
			// PacketFSM<PacketFreeCharge> chooses which one runs.
			DOFFER_POPUP_CARE.addAction<PopupCareProgramAction>()
				.onFinish(DOFFER_EXIT);
			
			DOFFER_POPUP_FBCONNECT.addAction<PopupFBLoginOfferAction>()
				.onFinish(DOFFER_EXIT);
			
			DOFFER_POPUP_PIGGY.addAction<PopupPiggyAction>()
				.onFinish(DOFFER_EXIT);
			
			DOFFER_POPUP_FANPAGE.addAction<PopupFanpageOfferAction>()
				.onFinish(DOFFER_EXIT);
			
			DOFFER_POPUP_REWARDVIDEO.addAction<PopupRewardVideoOfferAction>()
				.onFinish(DOFFER_EXIT);

			// This is the single exit state for every branch; DoNothingAction only lets it finish
			// into endFSM.
			DOFFER_EXIT.addAction<DoNothingAction>()
				.onFinish(endFSM);

		}
	}

}
