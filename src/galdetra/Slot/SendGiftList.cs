/*
 * Lists the app friends who can currently receive a gift and manages the send-all control. Start
 * builds the friend list and creates the UIListEx rows from it. refreshList rebuilds the list and
 * resizes it after a send or a login. Each visible row is filled by HandleOnItemLoadedHandler from
 * the same list. refreshStatus shows exactly one of four markers: the connect sign, the permission
 * sign, the all-sent sign or the send-all button.
 */
using UnityEngine;
using UnityEngine.UI;
using UIExtention;
using System;
using Telsavex;
using System.Collections.Generic;
using SlotFramework;
using Newtonsoft.Json;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class SendGiftList : MonoBehaviour 
	{
		UIExtention.UIListEx _list;

		List<FBUserInfo> m_lstSGFriend = new List<FBUserInfo>();

		public GameObject _PrefabSendGiftItem;
		public GameObject _BtnSendAll;
		public GameObject _SignSentAll;
		public GameObject _SignFBConnect;
		public GameObject _SignNeedPermission;	

		/// <summary>
		/// Set after a send-all succeeds, and nothing in this class sets it back. From then on the
		/// all-sent sign replaces the send-all button.
		/// </summary>
		bool m_bClickSentGiftAll = false;

		void Start()
		{
			_list = this.GetComponent<UIExtention.UIListEx>();

			if(_list != null)
			{
				buildInfoList();

				_list.SetActionItemLoaded(HandleOnItemLoadedHandler);
				_list.Create(m_lstSGFriend.Count, _PrefabSendGiftItem);

				_list.gameObject.SetActive(true);
			}

			refreshStatus();
		}

		void buildInfoList()
		{
			// Only friends still flagged as able to get a gift are kept, so a friend drops out of
			// the list after a successful send.
			m_lstSGFriend.Clear();

			int nCount = FBManager.getAppFriendsCount();
			for (int i = 0; i < nCount; ++i)
			{
				FBUserInfo userInfo = FBManager.getAppFriend(i);

				if (userInfo != null && userInfo.gs_bCanSendGift)
				{
					m_lstSGFriend.Add(userInfo);
				}
			}
		}

		public void refreshList()
		{
			if(_list != null)
			{
				buildInfoList();
				_list.resetListItemSize(m_lstSGFriend.Count);
				refreshStatus();
			}
		}

		void HandleOnItemLoadedHandler(UIExtention.UIListExItemBase item)
		{
			SendGiftListItem comp = item.GetComponent<SendGiftListItem>();
			
			if(comp != null && m_lstSGFriend.Count > item.Index)
			{
				FBUserInfo info = m_lstSGFriend[item.Index];
				comp.setInfo(info.gs_strFBID, info.gs_strName, info.gs_strPictureURL);		

				// Rows are colored in pairs because of the integer division by 2. For example,
				// with indexContainer 0, Index 3 gives 0 + 1 = 1, which is odd, so the row is
				// tinted.
				int nGIdx = item.indexContainer + item.Index / 2;
				comp.setColor(!(nGIdx % 2 == 0));
			}
			else
			{
				// An index past the end of the friend list gets a blank row.
				comp.clear();
			}
		}

		public void clear()
		{
			if(_list != null)
			{
				_list.resetListItemSize(0);
				_list.setScrollBottom();
			}
		}

		/// <summary>
		/// Every marker is switched off first, and then a single one is switched back on.
		/// </summary>
		public void refreshStatus()
		{
			_SignSentAll.SetActive( false );
			_SignFBConnect.SetActive(false);
			_BtnSendAll.SetActive(false);
			_SignNeedPermission.SetActive(false);

			if(!FBManager.CheckHavePermission(FBManager.PERMISSION_USER_FRIENDS))
			{
				if(FBManager.gs_bInLoggedIn)
				{
					_SignNeedPermission.SetActive(true);
				}
				else
				{
					_SignFBConnect.SetActive(true);
				}
			}
			else
			{
				// All send를 눌렸거나 친구목록이 없으면 NO FRIEND가 켜진다
				if (m_bClickSentGiftAll || m_lstSGFriend.Count == 0)
				{
					_SignSentAll.SetActive(true);
				}
				else
				{
					// 아직 SENT GIFT ALL을 누르지 않았으면 All send버튼이 켜진다
					_BtnSendAll.SetActive(true);
				}
			}			
		}

		public void sendAll()
		{
			// The flag is checked again because it may have changed since the list was built. An
			// empty id list still starts the machine.
			List<string> lstFBID = new List<string>();

			for (int i = 0; i < m_lstSGFriend.Count; ++i)
			{
				if (m_lstSGFriend[i].gs_bCanSendGift)
				{
					lstFBID.Add(m_lstSGFriend[i].gs_strFBID);
				}
			}

			SendGiftFSM fsm = JobMaker.createFSM<SendGiftFSM> (new object[]{lstFBID});
			fsm.startFSM();
			fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
			{
				if (fsm.isResultSuccess())
				{
					m_bClickSentGiftAll = true;
				}

				// The status refreshes whether or not the send succeeded, but only a success
				// switches the control to the all-sent sign.
				refreshStatus();
			});
		}
	}
}
