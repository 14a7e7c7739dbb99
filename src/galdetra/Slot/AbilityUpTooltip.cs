/*
 * Queues level-up, BP-up and VIP-up tooltips and shows them one at a time. Each show call wraps
 * its display work in a TooltipActInfo with a 3-second duration, appends it and calls checkQueue.
 * checkQueue starts the head entry only while no delay tween is running. A DOTween delayed call
 * then plays the out animation on every visible tooltip and starts the next entry. m_tweenAct is
 * the only busy flag, and OnDestroy kills it so the pending callback does not run afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;
using DG.Tweening;

namespace galdetra.Slot
{
	public class AbilityUpTooltip : MonoBehaviour
	{
		public GameObject _LvlUpTooltip;
		public GameObject _BPUpTooltip;
		public GameObject _VipUpTooltip;

		LvlUpTooltip m_tooltipLvlUp = null;
		BPUpTooltip m_tooltipBPUp = null;
		VIPUpTooltip m_tooltipVIPUp = null;

		List<TooltipActInfo> m_queActTooltip = new List<TooltipActInfo>();
		Tween m_tweenAct = null;
		JMDataBox m_dataBox;

		void Start ()
		{

			m_tooltipLvlUp = _LvlUpTooltip.GetComponent<LvlUpTooltip>();
			m_tooltipLvlUp.cacheObjects();

			m_tooltipBPUp = _BPUpTooltip.GetComponent<BPUpTooltip>();
			m_tooltipBPUp.cacheObjects();

			m_tooltipVIPUp = _VipUpTooltip.GetComponent<VIPUpTooltip>();
			m_tooltipVIPUp.cacheObjects();

			// Hides all three tooltips instantly, without out animations, so they start inactive.
			hideAll(false);
		}

		void OnDestroy()
		{
			if(m_tweenAct != null)
			{
				m_tweenAct.Kill(false);
				m_tweenAct = null;
			}
			m_queActTooltip = null;
		}
		
		public void hideAll( bool bAni )
		{
			if(bAni == true)
			{
				if(_LvlUpTooltip.activeSelf == true)
				{
					VfxHelper.Play(_LvlUpTooltip, true, 1, null, "ani_out");
				}
				if(_BPUpTooltip.activeSelf == true)
				{
					VfxHelper.Play(_BPUpTooltip, true, 1, null, "ani_out");
				}
				if(_VipUpTooltip.activeSelf == true)
				{
					VfxHelper.Play(_VipUpTooltip, true, 1, null, "ani_out");
				}
			}
			else
			{
				_LvlUpTooltip.SetActive(false);
				_BPUpTooltip.SetActive(false);
				_VipUpTooltip.SetActive(false);
			}
		}

		public void setDataBox(JMDataBox dataBox)
		{
			m_dataBox = dataBox;
		}
		
		public void showLvlup( int prevLevel, int level, long levelBonus, long maxBet, float lvBP, int addVipPt, int nLvMP)
		{
			TooltipActInfo act = new TooltipActInfo();
			// The data box is read when the action runs, not when it is queued, so the tooltip
			// receives whatever setDataBox set last before its turn.
			act.action = ()=>{
				VfxHelper.Play(_LvlUpTooltip, false, 1, null, "ani_in");
				m_tooltipLvlUp.setDataBox(m_dataBox);
				m_tooltipLvlUp.setInfo(prevLevel, level, levelBonus, maxBet, lvBP, addVipPt, nLvMP);
				return;
			};
			act.duration = 3f;
			m_queActTooltip.Add(act);
			
			checkQueue();
		}
		
		public void showBPUp( float nowBP, float wasBP)
		{
			TooltipActInfo act = new TooltipActInfo();
			act.action = ()=>{
				VfxHelper.Play(_BPUpTooltip, false, 1, null, "ani_in");
				m_tooltipBPUp.setInfo(nowBP, wasBP);
				return;
			};
			act.duration = 3f;
			m_queActTooltip.Add(act);
			
			checkQueue();
		}
		
		public void showVIPUp( int tier, long bonus )
		{
			TooltipActInfo act = new TooltipActInfo();
			act.action = ()=>{
				VfxHelper.Play(_VipUpTooltip, false, 1, null, "ani_in");
				m_tooltipVIPUp.setDataBox(m_dataBox);
				m_tooltipVIPUp.setInfo(tier, bonus);
				return;
			};
			act.duration = 3f;
			m_queActTooltip.Add(act);
			
			checkQueue();
		}

		void checkQueue()
		{
			// Example: with three calls in one frame, the first runs at once and the other two are
			// queued. Each later one starts 3 seconds after the one before it.
			if(m_tweenAct == null && m_queActTooltip.Count > 0)
			{
				TooltipActInfo act = m_queActTooltip[0];
				m_queActTooltip.RemoveAt(0);
				act.action();
				m_tweenAct = DOVirtual.DelayedCall(act.duration, ()=>{
					// This is cleared before checkQueue so the next entry passes the null check.
					// The out animation and the next in animation start in the same callback.
					m_tweenAct = null;
					this.hideAll(true);
					checkQueue();
				});
			}
		}

		public class TooltipActInfo
		{
			public Action action;
			public float duration;
		}
	}
}
