/*
 * Runs a gift-box popup with tabs for received gifts, sending gifts, invites and a chest reward
 * that depends on the friend count. OnCreate caches text components and the select box's starting
 * position. Start then finds the child SendGiftList, GiftBoxList and InviteView, and the handlers
 * that use those children check them for null first. Facebook login, the friend permission, gift
 * sending, invites and chest collection each run as a state machine made through JobMaker. Their
 * finish listeners call refreshChest and the child refresh methods to redraw the popup.
 * refreshChest works out a chest tier from the app-friend count and toggles the chest, button and
 * permission-block objects to match.
 */
using UnityEngine;
using UIExtention;
using System.Collections.Generic;
using UnityEngine.UI;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class PopupGiftBoxBehaviour : PopupBehaviour {
		SendGiftList m_sendGiftList;
		GiftBoxList m_giftBoxList;
		InviteView m_inviteView;

		public GameObject _GoChestGuide;
		public GameObject _TxtFriendCount;
		public GameObject _BtnCollectChest;
		public GameObject _BtnCollected;
		public GameObject _GOSelectBox;
		public GameObject _GOGuestBlock;
		public GameObject _TxtChestReady;
		public GameObject _GODescCollected;
		public GameObject _TxtFBConnect;
		public GameObject _TxtInviteReward;
		public GameObject _GrpNeedFBLogin;
		public GameObject _GrpNeedPermission;

		public GameObject[] _ChestClose;
		public GameObject[] _ChestOpen;
		public GameObject[] _GoFreeCoinBallon;

		/// <summary>
		/// Set by refreshChest to the open and closed objects for the current tier, so onCollected
		/// can swap which of them is shown.
		/// </summary>
		GameObject m_curChestOpen;
		GameObject m_curChestClose;

		Text m_txtFriendCount;
		Text m_txtInviteReward;

		/// <summary>
		/// Kept from OnCreate so selectBox always offsets from the same origin and repeated calls
		/// do not add up.
		/// </summary>
		Vector2 m_oriSelectBox;
		Text m_txtChestReady;

		PromotionModel m_promoModel;

		public override void OnCreate()
		{
			base.OnCreate();

			setBankrollFloat(true);

			m_txtFriendCount = _TxtFriendCount.GetComponent<Text>();
			m_txtChestReady = _TxtChestReady.GetComponent<Text>();
			m_txtInviteReward = _TxtInviteReward.GetComponent<Text>();
			m_oriSelectBox = _GOSelectBox.transform.localPosition;

			m_promoModel = JobMaker.globalDataBox.getData<PromotionModel> ();

			if (PlatformBridge.xapi.loginOnlyFB ()) {
				Text txtInvite = _TxtFBConnect.GetComponent<Text>();
				txtInvite.text = "0";
			}

			_GoChestGuide.SetActive (false);
		}

		protected override 	void Start () 
		{
			base.Start();

			m_sendGiftList = GetComponentInChildren<SendGiftList>(true);
			m_giftBoxList = GetComponentInChildren<GiftBoxList>(true);
			m_inviteView = GetComponentInChildren<InviteView> (true);

			m_giftBoxList.refreshInitailCount ();
		}

		public void setTab(GiftBoxTab eTab)
		{
			TabView tab = GetComponentInChildren<TabView>(true);
			if(tab != null)
			{
				tab.SetTab( (int)eTab );
			}
		}

		/// <summary>
		/// GiftBoxList turns the collected message ids into Facebook ids. When any come back, a
		/// SendGiftFSM is started for them with the extra true argument, and the send list is
		/// rebuilt once it finishes. Nothing happens before Start has found the gift box list.
		/// </summary>
		public void completeCollect(List<long>lstMsg)
		{
			if (m_giftBoxList != null)
			{
				List<string> lstFBID = m_giftBoxList.completeCollect(lstMsg);
				if (lstFBID.Count > 0)
				{
					SendGiftFSM fsm = null;
					fsm = JobMaker.createFSM<SendGiftFSM> (new object[]{lstFBID, true});
					fsm.startFSM();
					fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
						{
							if (m_sendGiftList != null)
							{
								m_sendGiftList.refreshList();
							}
						});
				}
			}
		}

		public void onClickCollectAll()
		{
			if (m_giftBoxList != null)
			{
				m_giftBoxList.collectAll();
			}
		}

		public void onClickSendAll()
		{
			if (m_sendGiftList != null)
			{
				m_sendGiftList.sendAll();
			}
		}


		public void onClickInvite()
		{
			if (FBManager.gs_bInLoggedIn)
			{
				InviteFSM fsm = JobMaker.createFSM<InviteFSM> ();
				fsm.startFSM ();
			}
			else
			{
                connectFB(true);
			}
		}

		/// <summary>
		/// A player who is logged in but lacks the user_friends permission is asked for it. A
		/// player who is not logged in, or already has the permission, goes through the login flow
		/// instead.
		/// </summary>
		public void onClickFBClick()
		{
			if (FBManager.gs_bInLoggedIn && !FBManager.CheckHavePermission(FBManager.PERMISSION_USER_FRIENDS))
			{
				getFriendPermission();
			}
			else
			{
                connectFB();
			}
		}

		void getFriendPermission()
		{
			FBReqPermissionFSM fsm = JobMaker.createFSM<FBReqPermissionFSM>(new object[] { true });
			fsm.setDataBox(m_sceneDataBox);
			fsm.startFSM();

			fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) => {
				if(fsm.isSuccess())
				{
					refreshChest();

					if(m_sendGiftList != null)
					{
						m_sendGiftList.refreshList();
					}
				}
			});
		}

		/// <summary>
		/// With bInvite set, a successful login goes straight on to the invite flow. The refreshes
		/// run whenever the login machine finishes without reporting a restart, even if the login
		/// failed.
		/// </summary>
		void connectFB(bool bInvite = false)
		{
			FBLoginFSM fsm = JobMaker.createFSM<FBLoginFSM>(new object[] { true });
			fsm.setDataBox(m_sceneDataBox);
			fsm.startFSM ();

			fsm.endFSM.addEventListener (JMEvent.FSM_FINISHED, (EventArg arg) => {

				if (!fsm.isRestarted ()) {
					refreshChest ();

					if (m_sendGiftList != null) {
						m_sendGiftList.refreshList ();
					}

					if (m_inviteView != null) {
						m_inviteView.refreshStatus ();
					}

					if (fsm.isLoginSuccess () && bInvite) {
						InviteFSM fsmInvite = JobMaker.createFSM<InviteFSM> ();
						fsmInvite.startFSM ();
					}
				}

			});
		}

		/// <summary>
		/// The friend count is read again at the moment of the click, so the machine gets the same
		/// value that refreshChest would use now.
		/// </summary>
		public void onClickChest()
		{
			int nFriendsCnt = FBManager.getAppFriendsCount();

			CollectChestBonusFSM fsm = JobMaker.createFSM<CollectChestBonusFSM>(new object[] { nFriendsCnt });
			fsm.startFSM();
		}

		/// <summary>
		/// The count maps to a tier: 0 or fewer gives 0, 1 to 9 gives 1, 10 to 19 gives 2, 20 to 29
		/// gives 3, and 30 or more gives 4. For example, 15 friends gives tier 2.
		/// </summary>
		int getChestIndex(int nFriendsCnt)
		{
			int nIdx = 0;

			if(nFriendsCnt >= 30)
				nIdx = 4;
			else if(nFriendsCnt >= 20)
				nIdx = 3;
			else if(nFriendsCnt >= 10)
				nIdx = 2;
			else if(nFriendsCnt >= 1)
				nIdx = 1;
			else
				nIdx = 0;

			return nIdx;
		}

		/// <summary>
		/// The tier index from getChestIndex picks the ready text, and any index outside 0 to 4
		/// gives an empty string.
		/// </summary>
		string getChestDesc(int iChestIdx)
		{
			if(iChestIdx == 0)
			{
				return "YOUR SMALL BAG IS READY!";
			}
			else if(iChestIdx == 1)
			{
				return "YOUR WOOD CHEST IS READY!";
			}
			else if(iChestIdx == 2)
			{
				return "YOUR BRONZE CHEST IS READY!";
			}
			else if(iChestIdx == 3)
			{
				return "YOUR SILVER CHEST IS READY!";
			}
			else if(iChestIdx == 4)
			{
				return "YOUR GOLD CHEST IS READY!";
			}

			return string.Empty;
		}


		/// <summary>
		/// refreshChest runs first so the current chest references match the tier. Then the open
		/// chest replaces the closed one, and this also hides the collected description that
		/// refreshChest has just turned on.
		/// </summary>
		public void onCollected()
		{
			refreshChest();

			if (m_curChestClose != null) {
				m_curChestClose.SetActive (false);
			}

			if (m_curChestOpen != null) {
				m_curChestOpen.SetActive (true);
			}

			_GODescCollected.SetActive (false);
		}

		public void refreshChest()
		{
			int nFriendsCnt = FBManager.getAppFriendsCount();
			m_txtFriendCount.text = "YOUR FRIENDS : " + nFriendsCnt; 

			int iChestIdx = getChestIndex (nFriendsCnt);


			selectBox (iChestIdx);

			// Every chest is hidden and the one at the tier index is remembered. If an array has
			// no entry at that index, the reference from an earlier call is kept.
			for(int i = 0; i < _ChestClose.Length; ++i)
			{
				_ChestClose[i].SetActive(false); 
				if(i == iChestIdx)
				{
					m_curChestClose = _ChestClose[i];
				}
			}

			for(int i = 0; i < _ChestOpen.Length; i++)
			{
				_ChestOpen[i].SetActive(false);
				if(i == iChestIdx)
				{
					m_curChestOpen = _ChestOpen[i];
				}
			}

			if(m_curChestClose != null)
			m_curChestClose.SetActive(true);

			// The chest counts as collected while the PROMO_FRCHEST promotion still has seconds
			// left. In that case the collected button and description replace the collect button
			// and the ready text.
			bool bCollected = m_promoModel.getPromoRemainSec(PromotionModel.PROMO_FRCHEST) > 0;

			_BtnCollectChest.SetActive (!bCollected);
			_BtnCollected.SetActive(bCollected);
			_GODescCollected.SetActive (bCollected);
			_TxtChestReady.SetActive (!bCollected);

			if (m_txtChestReady != null) {
				m_txtChestReady.text = getChestDesc (iChestIdx);
			}

			bool bPermissionOk = FBManager.CheckHavePermission (FBManager.PERMISSION_USER_FRIENDS);
			_GOGuestBlock.SetActive (!bPermissionOk);

			// Without the permission, the block shows the login prompt or the permission prompt
			// depending on the login state. With the permission, both groups keep whatever state
			// they had before.
			if (!bPermissionOk) {
				bool bInFB = FBManager.gs_bInLoggedIn;
				_GrpNeedFBLogin.SetActive (!bInFB);
				_GrpNeedPermission.SetActive (bInFB);
			}
		}

		public void setInviteInfo(long inviteReward, int nInviteCnt)
		{
			if (m_txtInviteReward != null) {
				m_txtInviteReward.text = CurrencyFormatter.formatNumber (inviteReward, false);
			}

			// The free-coin balloons stay visible only while the invite count is below
			// MAX_INVITE_COUNT.
			if (_GoFreeCoinBallon != null) {

				bool bActivate = nInviteCnt < JSDefine.MAX_INVITE_COUNT;

				for (int i = 0; i < _GoFreeCoinBallon.Length; ++i) {
					_GoFreeCoinBallon [i].SetActive (bActivate);
				}
			}
		}

		public void refreshSendGift()
		{
			if (m_sendGiftList != null)
			{
				m_sendGiftList.refreshStatus();
			}
		}

		void selectBox(int iChestIdx)
		{
			// Each tier moves the box 31 units down, so tier 3 puts it at the original y minus 93.
			_GOSelectBox.transform.localPosition = new Vector2(m_oriSelectBox.x, m_oriSelectBox.y - 31 * iChestIdx);
		}

		public void showChestGuide()
		{
			_GoChestGuide.SetActive (true);
		}

		public void onClickPostInvite()
		{
			ShareFSM fsm = JobMaker.createFSM<ShareFSM> (new object[] { false });
			fsm.setLinkTokenType ("BR_INVITE");
			fsm.buildFSM (JSDefine.SHARE_TYPE_INVITE, SlotFramework.GlobalInfo.slotGameID, SlotFramework.GlobalInfo.userinfo.level.ToString (), string.Empty, string.Empty, string.Empty).startFSM ();
		}

		public void onClickInviteTab()
		{
			setTab (GiftBoxTab.Invite);
		}

		/// <summary>
		/// The collectable count is recalculated before the list status is refreshed, so the status
		/// uses the new count.
		/// </summary>
		public void updateGiftCollectable()
		{
			if (m_giftBoxList != null)
			{
				m_giftBoxList.updateCollectableCount();
				m_giftBoxList.refreshStatus();
			}
		}
	}
}
