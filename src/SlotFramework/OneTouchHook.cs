/*
 * Runs registered actions on the next tap, using a static list shared by every caller and one
 * instance set in Awake. hook adds an action and, unless the action is pass-through, turns on a
 * RawImage that blocks raycasts. onClick on that blocker runs the blocking actions and lowers the
 * blocker. While the blocker is off, Update runs every hook on a Space release or a left mouse
 * press. Removals requested through unhook are queued and applied at the end of Update.
 */
using UnityEngine;
using System.Collections.Generic;
using Spine.Unity;
using DG.Tweening;
using UnityEngine.UI;
using Spine;
using System;
using Facebook.Unity;

//	일단 하나만 알아서 굴러가게..
namespace SlotFramework
{
	public class OneTouchHook : MonoBehaviour
	{
		static OneTouchHook s_oneTouchHook = null;
		
		RawImage	m_blockImage;

		private class HookInfo
		{
			public Action	m_action;
			public bool		m_bPassThrough;
			
			public HookInfo(Action action, bool bPassThrough)
			{
				m_action = action;
				m_bPassThrough = bPassThrough;
			}
		}
		
		private static List<HookInfo> s_lstHookInfo = new List<HookInfo>();
		private static List<Action>	s_lstDeleteReserved = new List<Action>();

        public static void hook(Action action, bool bPassThrough = false)
		{
			HookInfo hook = new HookInfo(action, bPassThrough);

			s_lstHookInfo.Add(hook);
			if (!bPassThrough)
			{
				s_oneTouchHook.setUpBlock(true);
			}
		}
		
		public static void unhook(Action action)
		{
			s_lstDeleteReserved.Add(action);
		}

        protected void Awake()
		{
			s_oneTouchHook = this;
			
			m_blockImage = GetComponent<RawImage>();
			this.gameObject.SetActive(true);
			
			setUpBlock(false);
		}
		
		RawImage getBlockImage()
		{
			return m_blockImage;
		}
		
		public void setUpBlock(bool bSetup)
		{
			m_blockImage.enabled = bSetup;
			m_blockImage.raycastTarget = bSetup;
		}

		public void onClick()
		{
			if ( s_lstHookInfo.Count > 0 )
			{
				for (int i=0; i<s_lstHookInfo.Count; ++i)
				{
					if ( !s_lstHookInfo[i].m_bPassThrough )
					{
						s_lstHookInfo[i].m_action();
						unhook(s_lstHookInfo[i].m_action);
					}
				}
			}
			
			setUpBlock(false);
		}

		void Update()
		{
			if (!m_blockImage.enabled && s_lstHookInfo.Count > 0)
			{
				if (UnityEngine.Input.GetKeyUp(KeyCode.Space) ||
					UnityEngine.Input.GetMouseButtonDown(0))
				{
					if (s_lstHookInfo.Count > 0)
					{
						for (int i=0; i<s_lstHookInfo.Count; ++i)
						{
							s_lstHookInfo[i].m_action();
						}
						s_lstHookInfo.Clear();
					}
				}
			}

			// 리스트를 순회하는 동안 레퍼런스 받는 곳에서 UnHook해버리면 char an Collection 에러 나기 때문에 받아놨다가 다 끝나고 처리한다.
			if (s_lstDeleteReserved.Count > 0)
			{
				int count = 0;
				for (int j=0; j<s_lstDeleteReserved.Count; j++)
				{
					count = 0;
					for (int i=s_lstHookInfo.Count-1; i>=0; --i)
					{
						// Hooks are matched by delegate equality, so every hook registered with
						// that same action is removed.
						if (s_lstHookInfo[i].m_action == s_lstDeleteReserved[j])
						{
							s_lstHookInfo.RemoveAt(i);
						}
						else
						{
							if (!s_lstHookInfo[i].m_bPassThrough)
							{
								count++;
							}
						}
					}
				}
				// count ends as the number of blocking hooks left after all queued removals, and
				// when none remain the blocker is lowered.
				if (count == 0)
				{
					setUpBlock(false);
				}

				s_lstDeleteReserved.Clear();
			}
			
		}
	}

}
