/*
 * Short state machines for claiming a bonus and for Facebook sign-in, sign-out and permission
 * requests. The bonus machines share one shape: they open a wait and run
 * PacketAcceptPromoPrizeAction with a promotion key. A failed packet goes straight to the exit
 * state; otherwise missions are refreshed and the prize applied even when that refresh fails, and
 * the wait is closed before the machine ends. The prize travels through BonusData, where the
 * accept-prize response stores it and the receive actions read bonusMoney. Callers read outcomes
 * after the machine ends through isSuccess, isRestarted or isLoginSuccess.
 */
using System;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	/// <summary>
	/// Claims the friend chest promotion, sending the friend count as extra info.
	/// </summary>
	public class CollectChestBonusFSM : JMFSM
	{
		private string m_extrainfo;

		public CollectChestBonusFSM(int nFriendCount) : base("CollectChestBonusFSM")
		{
			// The count is wrapped in a _MyFriendInfo, and its string form becomes the request's
			// extraInfo.
			var friendInfo = new Telsavex.Dar2.GDS._MyFriendInfo();
			friendInfo.appUserFriend = nFriendCount;
			m_extrainfo = friendInfo.ToString();
			build();
		}

		virtual protected void build()
		{
			JMState CH_INIT = createState("CH_INIT", true);
			JMState CH_SUCCESS = createState("CH_SUCCESS");
			JMState CH_MISSION = createState("CH_MISSION");
			JMState CH_EXIT = createState("CH_EXIT");

			// Key and extra info go to the two-argument accept-prize action. A failed packet skips
			// both the mission refresh and the bankroll credit.
			CH_INIT.addAction<WaitResponseAction>(true)
				   .addAction<PacketFSM<PacketAcceptPromoPrizeAction>>(PromotionModel.PROMO_FRCHEST, m_extrainfo)
				   .onEvent(ErrorEvent.PACKET_FAIL, CH_EXIT).onFinish(CH_MISSION);
			// A mission refresh failure is not fatal: both outcomes continue to CH_SUCCESS.
			CH_MISSION.addAction<PacketFSM<PacketGetMissionAction>>().onEvent(ErrorEvent.PACKET_FAIL, CH_SUCCESS).onFinish(CH_SUCCESS);
			CH_SUCCESS.addAction<ReceiveChestBonusAction>().onFinish(CH_EXIT);
			CH_EXIT.addAction<WaitResponseAction>(false).onFinish(endFSM);
		}
	}

	public class CollectShopBonusFSM : JMFSM
	{
		/// <summary>
		/// Reset at the start of each run and set only on reaching SB_NET_SUCCESS, so it stays
		/// false when the accept-prize packet fails.
		/// </summary>
		private bool m_bSuccess;

		public CollectShopBonusFSM() : base("CollectShopBonusFSM")
		{
			build();
		}

		/// <summary>
		/// Lets the caller supply the data box holding the BonusData and CommonUI that the receive
		/// step reads.
		/// </summary>
		public CollectShopBonusFSM(JMDataBox dataBox) : base("CollectShopBonusFSM")
		{
			setDataBox(dataBox);
			build();
		}

		virtual protected void build()
		{
			JMState SB_WAIT_RES = createState("SB_WAIT_RES", true);
			JMState SB_NET_SUCCESS = createState("SB_NET_SUCCESS");
			JMState SB_MISSION = createState("SB_MISSION");
			JMState SB_EXIT = createState("SB_EXIT");

			SB_WAIT_RES.addAction<WaitResponseAction>(true)
					   .addAction<DelegateAction>(new System.Action(() => { m_bSuccess = false; }))
					   .addAction<PacketFSM<PacketAcceptPromoPrizeAction>>(PromotionModel.PROMO_SHOPBONUS)
					   .onEvent(ErrorEvent.PACKET_FAIL, SB_EXIT).onFinish(SB_MISSION);
			SB_MISSION.addAction<PacketFSM<PacketGetMissionAction>>().onEvent(ErrorEvent.PACKET_FAIL, SB_NET_SUCCESS).onFinish(SB_NET_SUCCESS);
			// The flag is set first, then the shop bonus is credited and in-game missions are
			// refreshed.
			SB_NET_SUCCESS.addAction<DelegateAction>(new System.Action(() => { m_bSuccess = true; }))
						  .addAction<ReceiveShopBonusAction>()
						  .addAction<RefreshInGameMissionAction>()
						  .onFinish(SB_EXIT);
			SB_EXIT.addAction<WaitResponseAction>(false).onFinish(endFSM);
		}

		public bool isSuccess()
		{
			return m_bSuccess;
		}
	}

	public class CollectSpecialBonusFSM : JMFSM
	{
		private string m_expectingGame;
		private bool m_bSuccess;

		/// <summary>
		/// expectingGame becomes the accept-prize extra info; the parameterless constructor leaves
		/// it null.
		/// </summary>
		public CollectSpecialBonusFSM(string expectingGame) : base("CollectSpecialBonusFSM")
		{
			m_expectingGame = expectingGame;
			build();
		}

		public CollectSpecialBonusFSM() : base("CollectSpecialBonusFSM")
		{
			build();
		}

		virtual protected void build()
		{
			JMState CSB_INIT = createState("CSB_INIT", true);
			JMState CSB_SUCCESS = createState("CSB_SUCCESS");
			JMState CSB_MISSION = createState("CSB_MISSION");
			JMState CSB_EXIT = createState("CSB_EXIT");

			CSB_INIT.addAction<WaitResponseAction>(true)
					.addAction<DelegateAction>(new System.Action(() => { m_bSuccess = false; }))
					.addAction<PacketFSM<PacketAcceptPromoPrizeAction>>(PromotionModel.PROMO_TIMEBONUS, m_expectingGame)
					.onEvent(ErrorEvent.PACKET_FAIL, CSB_EXIT).onFinish(CSB_MISSION);
			CSB_MISSION.addAction<PacketFSM<PacketGetMissionAction>>().onEvent(ErrorEvent.PACKET_FAIL, CSB_SUCCESS).onFinish(CSB_SUCCESS);
			// Success only refreshes the time bonus widget; the prize stays in BonusData for
			// getBonusInfo.
			CSB_SUCCESS.addAction<DelegateAction>(new System.Action(() => { m_bSuccess = true; }))
					   .addAction<RefreshTimeBonusAction>()
					   .onFinish(CSB_EXIT);
			CSB_EXIT.addAction<WaitResponseAction>(false).onFinish(endFSM);
		}

		public bool isSuccess()
		{
			return m_bSuccess;
		}

		/// <summary>
		/// Returns the promotion stored by the last accept-prize response. After a failed run this
		/// is whatever BonusData held before.
		/// </summary>
		public Telsavex.Dar2.GDS.PromotionInfo getBonusInfo()
		{
			BonusData bonusdata = dataBox.getData<BonusData>();
			return bonusdata.receivedPromoInfo;
		}
	}

	/// <summary>
	/// Makes the same time bonus claim as CollectSpecialBonusFSM, but shows the prize popup itself
	/// and keeps no success flag.
	/// </summary>
	public class CollectTimeBonusFSM : JMFSM
	{
		private string m_expectingGame;

		public CollectTimeBonusFSM(string expectingGame) : base("CollectTimeBonusFSM")
		{
			m_expectingGame = expectingGame;
			build();
		}

		public CollectTimeBonusFSM() : base("CollectTimeBonusFSM")
		{
			build();
		}

		virtual protected void build()
		{
			JMState TB_WAIT_RES = createState("TB_WAIT_RES", true);
			JMState TB_NET_SUCCESS = createState("TB_NET_SUCCESS");
			JMState TB_MISSION = createState("TB_MISSION");
			JMState TB_EXIT = createState("TB_EXIT");

			TB_WAIT_RES.addAction<WaitResponseAction>(true)
					   .addAction<PacketFSM<PacketAcceptPromoPrizeAction>>(PromotionModel.PROMO_TIMEBONUS, m_expectingGame)
					   .onEvent(ErrorEvent.PACKET_FAIL, TB_EXIT).onFinish(TB_MISSION);
			// Like the other bonus flows, a failed mission refresh here still shows the prize popup
			// and refreshes the timer.
			TB_MISSION.addAction<PacketFSM<PacketGetMissionAction>>().onEvent(ErrorEvent.PACKET_FAIL, TB_NET_SUCCESS).onFinish(TB_NET_SUCCESS);
			// The wait is closed before the prize popup opens; TB_EXIT then runs
			// WaitResponseAction(false) on both paths.
			TB_NET_SUCCESS.addAction<WaitResponseAction>(false)
						  .addAction<RefreshTimeBonusAction>()
						  .addAction<PopupTimeBonusPrizeAction>()
						  .onFinish(TB_EXIT);
			TB_EXIT.addAction<WaitResponseAction>(false).onFinish(endFSM);
		}
	}

	/// <summary>
	/// Claims the VIP promotion and credits it through ReceiveVipBonusAction; it keeps no result
	/// flag.
	/// </summary>
	public class CollectVipBonusFSM : JMFSM
	{
		public CollectVipBonusFSM() : base("CollectVipBonusFSM")
		{
			build();
		}

		public CollectVipBonusFSM(JMDataBox dataBox) : base("CollectVipBonusFSM")
		{
			setDataBox(dataBox);
			build();
		}

		virtual protected void build()
		{
			JMState VB_WAIT_RES = createState("VB_WAIT_RES", true);
			JMState VB_NET_SUCCESS = createState("VB_NET_SUCCESS");
			JMState VB_MISSION = createState("VB_MISSION");
			JMState VB_EXIT = createState("VB_EXIT");

			VB_WAIT_RES.addAction<WaitResponseAction>(true)
					   .addAction<PacketFSM<PacketAcceptPromoPrizeAction>>(PromotionModel.PROMO_VIPBONUS)
					   .onEvent(ErrorEvent.PACKET_FAIL, VB_EXIT).onFinish(VB_MISSION);
			VB_MISSION.addAction<PacketFSM<PacketGetMissionAction>>().onEvent(ErrorEvent.PACKET_FAIL, VB_NET_SUCCESS).onFinish(VB_NET_SUCCESS);
			VB_NET_SUCCESS.addAction<ReceiveVipBonusAction>().onFinish(VB_EXIT);
			VB_EXIT.addAction<WaitResponseAction>(false).onFinish(endFSM);
		}
	}

	/// <summary>
	/// Runs Facebook login, server sign-in, the login bonus and lobby refreshes; isRestarted and
	/// isLoginSuccess report how it went.
	/// </summary>
	public class FBLoginFSM : JMFSM
	{
		private bool m_bRestart;
		private bool m_bLoginSuccess;

		public FBLoginFSM() : base("FBLoginFSM")
		{
			build(false);
		}

		public FBLoginFSM(bool bGetFriendList) : base("FBLoginFSM")
		{
			build(bGetFriendList);
		}

		virtual protected void build(bool bGetFriendList)
		{
			JMState FBLOGIN_LOGIN = createState("FBLOGIN_LOGIN", true);
			JMState FBLOGIN_ERR_LOGIN = createState("FBLOGIN_ERR_LOGIN");
			JMState FBLOGIN_SUCCESS_LOGIN = createState("FBLOGIN_SUCCESS_LOGIN");
			JMState FBLOGIN_RESTART = createState("FBLOGIN_RESTART");
			JMState FBLOGIN_CONFIRM = createState("FBLOGIN_CONFIRM");
			JMState FBLOGIN_CONTINUE = createState("FBLOGIN_CONTINUE");
			JMState FBLOGIN_FBBONUS = createState("FBLOGIN_FBBONUS");
			JMState FBLOGIN_CANCEL = createState("FBLOGIN_CANCEL");
			JMState FBLOGIN_FRLIST = createState("FBLOGIN_FRLIST");
			JMState FBLOGIN_REFRESH_BANNER = createState("FBLOGIN_REFRESH_BANNER");
			JMState FBLOGIN_EXIT = createState("FBLOGIN_EXIT");

			// TRY_AGAIN exits at once with neither flag set, while a status error shows a popup
			// before exiting.
			FBLOGIN_LOGIN.addAction<WaitResponseAction>(true)
						 .addAction<LoginAsFacebookAction>()
						 .onEvent(LoginEvent.TRY_AGAIN, FBLOGIN_EXIT)
						 .onEvent(ErrorEvent.ERROR_WITH_STATUS, FBLOGIN_ERR_LOGIN)
						 .onFinish(FBLOGIN_SUCCESS_LOGIN);
			FBLOGIN_ERR_LOGIN.addAction<PopupStatusAction>().onFinish(FBLOGIN_EXIT);
			// Sign-in outcomes: RESTART and PACKET_FAIL restart the scene, CONFIRM asks about
			// saving first, and finishing continues to the login bonus.
			FBLOGIN_SUCCESS_LOGIN.addAction<PacketFSM<PacketSignInFBAction>>()
								 .addAction<DelegateAction>(new System.Action(() => { m_bLoginSuccess = true; }))
								 .onEvent(CommonEvent.RESTART, FBLOGIN_RESTART)
								 .onEvent(CommonEvent.CONFIRM, FBLOGIN_CONFIRM)
								 .onEvent(ErrorEvent.PACKET_FAIL, FBLOGIN_RESTART)
								 .onFinish(FBLOGIN_CONTINUE);
			// On the confirm popup, OK restarts the scene; CANCEL logs out of Facebook and exits
			// without a restart.
			FBLOGIN_CONFIRM.addAction<PopupFBSaveAction>().onEvent(CommonEvent.CANCEL, FBLOGIN_CANCEL).onEvent(CommonEvent.OK, FBLOGIN_RESTART);
			// Each restart path sets m_bRestart before exiting, so callers can tell the scene is
			// being reloaded.
			FBLOGIN_RESTART.addAction<RestartSceneAction>()
						   .addAction<DelegateAction>(new System.Action(() => { m_bRestart = true; }))
						   .onFinish(FBLOGIN_EXIT);
			FBLOGIN_CANCEL.addAction<LogoutFBAction>().onFinish(FBLOGIN_EXIT);
			// A failed login-bonus promo request exits without the bonus popup, GNB refresh or
			// banner refresh.
			FBLOGIN_CONTINUE.addAction<PacketFSM<PacketPromoAction>>(PromotionModel.PROMO_FBLOGIN).onEvent(ErrorEvent.PACKET_FAIL, FBLOGIN_EXIT).onFinish(FBLOGIN_FBBONUS);
			FBLOGIN_FBBONUS.addAction<PopupFBLoginBonusAction>().onFinish(FBLOGIN_FRLIST);
			FBLOGIN_FRLIST.addAction<RefreshGNBAction>().onFinish(FBLOGIN_REFRESH_BANNER);
			// The friends list fetch is added to FBLOGIN_FRLIST after RefreshGNBAction only when
			// requested.
			if (bGetFriendList)
			{
				FBLOGIN_FRLIST.addAction<GetFriendsListFSM>();
			}
			FBLOGIN_REFRESH_BANNER.addAction<RefreshBannerFSM>().onFinish(FBLOGIN_EXIT);
			FBLOGIN_EXIT.addAction<WaitResponseAction>(false).onFinish(endFSM);
		}

		public bool isRestarted()
		{
			return m_bRestart;
		}

		public bool isLoginSuccess()
		{
			return m_bLoginSuccess;
		}
	}

	/// <summary>
	/// Asks for confirmation, then logs out and restarts the scene.
	/// </summary>
	public class FBLogoutFSM : JMFSM
	{
		public FBLogoutFSM() : base("FBLogoutFSM")
		{
			build();
		}

		virtual protected void build()
		{
			JMState FBOUT_LOGOUT = createState("FBOUT_LOGOUT");
			// FBOUT_ALERT, not the first-declared state, is the start state.
			JMState FBOUT_ALERT = createState("FBOUT_ALERT", true);
			JMState FBOUT_RESTART = createState("FBOUT_RESTART");
			JMState FBOUT_CANCEL = createState("FBOUT_CANCEL");

			// Finishing the popup means sign out; CANCEL ends the machine with nothing changed.
			FBOUT_ALERT.addAction<PopupMsgAction>(MsgPopupType.ASK_EXIT, "Sure you want\nto sign out?", "SIGN OUT", "CANCEL")
					   .onEvent(CommonEvent.CANCEL, FBOUT_CANCEL).onFinish(FBOUT_LOGOUT);
			FBOUT_CANCEL.addAction<DoNothingAction>().onFinish(endFSM);
			FBOUT_LOGOUT.addAction<LogoutAction>().onFinish(FBOUT_RESTART);
			FBOUT_RESTART.addAction<RestartSceneAction>().onFinish(endFSM);
		}
	}

	/// <summary>
	/// Requests the user friends permission. isSuccess turns true only when the request finishes
	/// without a status error.
	/// </summary>
	public class FBReqPermissionFSM : JMFSM
	{
		private bool m_bSuccess;

		public FBReqPermissionFSM() : base("FBReqPermissionFSM")
		{
			build(false);
		}

		public FBReqPermissionFSM(bool bGetFriendList) : base("FBLoginFSM")
		{
			build(bGetFriendList);
		}

		virtual protected void build(bool bGetFriendList)
		{
			JMState FBPERM_LOGIN = createState("FBPERM_LOGIN", true);
			JMState FBPERM_ERR = createState("FBPERM_ERR");
			JMState FBPERM_SUCCESS = createState("FBPERM_SUCCESS");
			JMState FBPERM_FRLIST = createState("FBPERM_FRLIST");
			JMState FBPERM_EXIT = createState("FBPERM_EXIT");

			FBPERM_LOGIN.addAction<WaitResponseAction>(true)
						.addAction<RequestPermissionAction>(FBManager.PERMISSION_USER_FRIENDS)
						.onEvent(ErrorEvent.ERROR_WITH_STATUS, FBPERM_ERR)
						.onFinish(FBPERM_SUCCESS);
			FBPERM_ERR.addAction<PopupStatusAction>().onFinish(FBPERM_EXIT);
			FBPERM_SUCCESS.addAction<DelegateAction>(new System.Action(() => { m_bSuccess = true; })).onFinish(FBPERM_EXIT);
			if (bGetFriendList)
			{
				// The optional friends list fetch runs after the success flag is set.
				FBPERM_SUCCESS.addAction<GetFriendsListFSM>();
			}
			FBPERM_EXIT.addAction<WaitResponseAction>(false).onFinish(endFSM);
		}

		public bool isSuccess()
		{
			return m_bSuccess;
		}
	}
}
