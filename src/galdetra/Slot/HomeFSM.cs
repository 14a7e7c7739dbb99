/*
 * Builds the lobby's state machine, whose states and popup order depend on the scene the player
 * came from. HOME_INIT loads the common UIs and slot list, and HOME_SET uncaches prefabs and
 * refreshes the GNB and time bonus. HOME_POPUP then runs a chain of entry popups bracketed by
 * WaitResponseAction(true) and WaitResponseAction(false). A login arrival also waits for purchase
 * initialisation and restores purchases. Every path then settles in HOME_WAIT, which branches to a
 * sub-flow on each lobby button event and, after a timed wait, checks expiry popups and league
 * rewards before looping back.
 */
using System.Net.Json;
using UnityEngine;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
	public class HomeFSM : JMFSM
	{
		private bool m_bInLounge;
		/// <summary>
		/// m_bInLounge is set before build reads it for the league info state, and the shared data
		/// box is attached before any state is created.
		/// </summary>
		public HomeFSM(bool bInLounge, JMDataBox slotDataBox) : base(FSMDefine.FSM_HOME)
		{			
			m_bInLounge = bInLounge;
			setDataBox(slotDataBox);
			build();
		}

		virtual protected void build()
		{
			//
			// define states
			//
			string sPrevScene = Controller.getPrevScene();
            // The previous scene picks the path: home loading means a fresh login, lounge loading
            // means a return from the lounge, and any other scene takes the short path.
            bool bFromLogin = (sPrevScene == AssetDefine.SCENE_HOMELOADING);
			bool bFromLounge = (sPrevScene == AssetDefine.SCENE_LOUNGELOADING);
			// The true flag marks HOME_INIT as the start state.
			JMState HOME_INIT = createState("HOME_INIT", true);
			JMState HOME_SET = createState("HOME_SET");
			JMState HOME_POPUP = createState("HOME_POPUP");
            JMState HOME_WAIT_INITPURCHASE = createState("HOME_WAIT_INITPURCHASE");
            JMState HOME_RESTORE_PURCHASE = createState("HOME_RESTORE_PURCHASE");
            JMState HOME_WAIT = createState("HOME_WAIT");
			JMState HOME_CHECK = createState("HOME_CHECK");
			JMState HOME_CHECK_EXPIRE = createState("HOME_CHECK_EXPIRE");
			JMState HOME_LEAGUE_RESULT = createState("HOME_LEAGUE_RESULT");

			JMState HOME_VIP = createState("HOME_VIP");
			JMState HOME_FRIENDS = createState("HOME_FRIENDS");
			JMState HOME_FRIENDS_WITH_GUIDE = createState("HOME_FRIENDS_WITH_GUIDE");
			JMState HOME_MISSION = createState("HOME_MISSION");
			JMState HOME_GIFT = createState("HOME_GIFT");
			JMState HOME_INVITE = createState("HOME_INVITE");
			JMState HOME_LEAGUE = createState("HOME_LEAGUE");
			JMState HOME_LOUNGE = createState("HOME_LOUNGE");

            if (bFromLogin)
            {
                // Added before InitHomeAction, so stopping the title music comes before the lobby
                // music is chosen and played.
                HOME_INIT.addAction<StopTitleBGMAction>();
            }

			JMActionSequencer buildUIs = new JMActionSequencer();
			buildUIs.addAction<LoadCommonHomeBottomUIAction>();
			buildUIs.addAction<LoadCommonTopUIAction>(true);
			// HOME_INIT runs InitHomeAction, then the nested UI-loading sequencer, then the slot
			// list creation, then moves to HOME_SET.
			HOME_INIT.addAction<InitHomeAction>(bFromLogin).addAction(buildUIs).addAction<CreateSlotListViewAction>().onFinish(HOME_SET);
            HOME_SET.addAction<UnCacheHomePrefab>().addAction<RefreshGNBAction>().addAction<RefreshTimeBonusAction>().onFinish(HOME_POPUP);

			JMActionSequencer popupSequencer = new JMActionSequencer();
			popupSequencer.addAction<WaitResponseAction>(true);
            // Login arrivals queue the full set of entry popups. Lounge and other arrivals share a
            // shorter set, and the lounge one adds the lounge renewal popup. League rewards sit
            // early in the login chain and late in the others.
            if (bFromLogin)
            {
                popupSequencer.addAction<PopupFBLoginBonusAction>()
							  .addAction<PopupFreeCoinAction>()
							  .addAction<PopupWelcomeBackAction>()
							  .addAction<DisplayFDMFSM>()
                              .addAction<CollectLeagueRewardFSM>()                              
							  .addAction<PopupFMissionEngageAction>()
							  .addAction<PopupDMissionEngageAction>()
							  .addAction<PopupSaleInfoAction>()
							  .addAction<PopupSeasonEventAction>()
							  .addAction<PopupSecretDealAction>(true)
							  .addAction<PopupPinToTopAction>()
							  .addAction<PopupNewSlotAction>()
                              .addAction<PopupLoungeExpiredAction>()
							  .addAction<PopupBoosterExpiredAction>();
            }
			else if (bFromLounge)
			{
                popupSequencer.addAction<DisplayFDMFSM>()
							  .addAction<PopupDMissionEngageAction>()
                              .addAction<PopupLoungeExpiredAction>()
							  .addAction<PopupBoosterExpiredAction>()
							  .addAction<CollectLeagueRewardFSM>()
							  .addAction<PopupLoungeRenewalAction>();
			}
            else
            {
                popupSequencer.addAction<DisplayFDMFSM>()
                              .addAction<PopupDMissionEngageAction>()
                              .addAction<PopupLoungeExpiredAction>()
							  .addAction<PopupBoosterExpiredAction>()
							  .addAction<CollectLeagueRewardFSM>();
            }

			// Closes the wait opened by this sequencer's first WaitResponseAction(true).
			popupSequencer.addAction<WaitResponseAction>(false);

			HOME_POPUP.addAction(popupSequencer);
            // Only login arrivals pass through purchase initialisation and restore before reaching
            // HOME_WAIT.
            if (bFromLogin)
            {
                HOME_POPUP.onFinish(HOME_WAIT_INITPURCHASE);
            }
            else
            {
                HOME_POPUP.onFinish(HOME_WAIT);
            }

            HOME_WAIT_INITPURCHASE.addAction<WaitUntilPurchaseInit>(3).onFinish(HOME_RESTORE_PURCHASE);
            HOME_RESTORE_PURCHASE.addAction<PurchaseRestoreFSM>().onFinish(HOME_WAIT);
            // HOME_WAIT is the idle hub. A button event leaves it for the matching sub-flow, each
            // of which returns here. If the 6f WaitAction finishes first, the machine goes to
            // HOME_CHECK.
            HOME_WAIT.addAction<WaitAction>(6f).onEvent(GlobalEvent.BUTTON_VIP, HOME_VIP)
                                .onEvent(GlobalEvent.BUTTON_FRIENDS, HOME_FRIENDS)
                                .onEvent(GlobalEvent.BUTTON_FRIENDS_WITH_GUIDE, HOME_FRIENDS_WITH_GUIDE)
                                .onEvent(GlobalEvent.BUTTON_MISSION, HOME_MISSION)
                                .onEvent(GlobalEvent.BUTTON_GIFT, HOME_GIFT)
                                .onEvent(GlobalEvent.BUTTON_INVITE, HOME_INVITE)
                                .onEvent(GlobalEvent.BUTTON_LEAGUE, HOME_LEAGUE)
                                .onEvent(GlobalEvent.BUTTON_LOUNGE, HOME_LOUNGE)
                                .onFinish(HOME_CHECK);

			// The lambda tests that PopupManager reports no open popup. OK leads on to expiry
			// popups and league results, and CANCEL returns to HOME_WAIT, so the check repeats
			// after every idle wait.
			HOME_CHECK.addAction(new DelegateBoolAction(() =>
			{
                 return (SlotFramework.PopupManager.popupCount == 0);
			})).onEvent(CommonEvent.OK, HOME_CHECK_EXPIRE).onEvent(CommonEvent.CANCEL, HOME_WAIT);

			HOME_CHECK_EXPIRE.addAction<ExpirePopupFSM>().onFinish(HOME_LEAGUE_RESULT);
			// League rewards are collected in the entry popup chain and again on each idle check
			// that finds no popup open.
			HOME_LEAGUE_RESULT.addAction<CollectLeagueRewardFSM>().onFinish(HOME_WAIT);

			HOME_VIP.addAction<PopupVipInfoAction>().onFinish(HOME_WAIT);
			HOME_FRIENDS.addAction<DisplaySendGiftFSM>().onFinish(HOME_WAIT);
			// Same send-gift flow as HOME_FRIENDS, but constructed with true.
			HOME_FRIENDS_WITH_GUIDE.addAction<DisplaySendGiftFSM>(true).onFinish(HOME_WAIT);
			HOME_MISSION.addAction<DisplayMissionFSM>().onFinish(HOME_WAIT);
			HOME_GIFT.addAction<DisplayGiftBoxFSM>().onFinish(HOME_WAIT);
			HOME_INVITE.addAction<DisplayInviteFSM>().onFinish(HOME_WAIT);
			// Gets the lounge flag captured in the constructor.
			HOME_LEAGUE.addAction<DisplayLeagueInfoFSM>(m_bInLounge).onFinish(HOME_WAIT);
			// The lounge button only returns to HOME_WAIT here.
			HOME_LOUNGE.addAction<DoNothingAction>().onFinish(HOME_WAIT);
		}		
	}
}
