/*
 * Drives the level gauge in the slot game bar: a level number, an Animator whose clip position
 * shows experience progress, booster styling, the wanna boost offer button and a set of detail
 * panels. setLevel freezes the animator at a normalized time, while incLevelTo plays it forward
 * through DOTween delayed calls that hand off to setLevel as each segment ends. Booster seconds
 * pick which animator state is used and block the offer and its panel. Detail panels open through
 * showDetail or the offer path and close through onCloseDetail, which the touch hooks and an
 * optional auto-close timer also call.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using UIExtention;
using SlotFramework;
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class GNBLevel : MonoBehaviour
	{
		public GameObject _AniLevel;
		public GameObject _TxtLevel;
		public GameObject _LocalTouchHook;
		public GameObject[] _LevelDetails;
		public GameObject _WannaBoost;
		public GameObject _TxtBoomRemain;
		public GameObject _LeveupEffect;

		private Animator m_aniLevel;
		private Text m_txtLevel;
		private Text m_txtBoomRemain;

		private int m_nLevel = 0;
		private float m_fExpRatio = 0f;
		private int m_nBoosterRemainSec = 0;

		/// <summary>
		/// Seconds for a full 0-to-1 fill, read from the level animator in Awake; zero or less
		/// turns incLevelTo into a no-op.
		/// </summary>
		private float m_fGaugeDuration = 0;

		/// <summary>
		/// Delayed call that ends the current gauge segment; skipExpAni completes it early,
		/// clearLevelUpAni drops it without running.
		/// </summary>
		private Tween m_tweenGauge = null;
		private Tween m_tweenShowDetail = null;
		private List<Tween> m_lstTweenLevelUp = new List<Tween>();
		private LocalTouchHook m_localTouchHook = null;

		/// <summary>
		/// Static so the offer state outlives this component: Start on a new instance restores it
		/// without animation.
		/// </summary>
		public static bool s_wannaBoostOffer = false;

		/// <summary>
		/// True while a panel's out animation runs; onClickLevel then opens the detail instead of
		/// closing again.
		/// </summary>
		private bool m_bClosingAni = false;
	

		#region MonoBehaviour

		void	Awake()
		{
			m_aniLevel = _AniLevel.GetComponent<Animator>();
			m_txtLevel = _TxtLevel.GetComponent<Text>();
			if (m_txtLevel != null)
			{
				m_txtLevel.text = string.Empty;
			}

			m_txtBoomRemain = _TxtBoomRemain.GetComponent<Text>();
			if (m_txtBoomRemain != null)
			{
				m_txtBoomRemain.text = string.Empty;
			}

			m_localTouchHook = _LocalTouchHook.GetComponent<SlotFramework.LocalTouchHook>();

			m_fGaugeDuration = VfxHelper.GetLengthOfClip(m_aniLevel);

			_LeveupEffect.SetActive(false);
		}

		void	OnDestroy()
		{
			// Kills the stored gauge, level-up and auto-close tweens so their callbacks don't fire
			// after destruction.
			clearLevelUpAni();

			if (m_tweenShowDetail != null)
			{
				m_tweenShowDetail.Kill(false);
				m_tweenShowDetail = null;
			}
		}

		void Start()
		{
			showWannaBoost(s_wannaBoostOffer, false);
		}

		public void	onClickBlockImage(BaseEventData evt)
		{
			
		}

		#endregion

		// 부스터 사용 개시 또는 종료
		public void		setBoosterRemainSec( int remainSec )
		{
			int oldRemainSec = m_nBoosterRemainSec;
			m_nBoosterRemainSec = remainSec;

			// Acts only when the booster switches between running (above 0) and not: re-applying
			// the level moves the gauge into the other animator state at the same ratio, e.g.
			// going from 0 to 300 seconds switches to the boost state and hides the offer.
			if ((oldRemainSec > 0 && remainSec <= 0) || 
				(oldRemainSec <= 0 && remainSec > 0 ))
			{
				setLevel(m_nLevel, m_fExpRatio);

				if (remainSec > 0) {
					showWannaBoost(false, true);
				}
			}


			if (m_nBoosterRemainSec >= 0)
			{
				m_txtBoomRemain.text = UIHelper.timeHHMMSSOrDay(remainSec) + " LEFT";
			}
		}


		private void	setLevelAniState(float nomarlizedTime)
		{
			string aniState = string.Empty;
			if (m_nBoosterRemainSec > 0)
			{
				aniState = "LevelGauge_normal_boost";
			}
			else
			{
				aniState = "LevelGauge_normal";
			}
			// Layer -1 plays the first state with this name, starting at the given normalized
			// time.
			m_aniLevel.Play (aniState, -1, nomarlizedTime);
		}

		// 현재 레벨, 게이지 설정
		public void 	setLevel(int nLevel, float fExpRatio)
		{
			// Completes any running segment first; its callback applies its own target, which the
			// values below then overwrite.
			skipExpAni();

			m_nLevel = nLevel;
			m_fExpRatio = fExpRatio;

			// The ratio is used directly as the animator's normalized time, so it is clamped to
			// 0..1 and speed 0 freezes the gauge there.
			if (m_fExpRatio < 0)
				m_fExpRatio = 0;
			if (m_fExpRatio > 1f)
				m_fExpRatio = 1f;

			setLevelAniState(m_fExpRatio);
			m_aniLevel.speed = 0f;

			m_txtLevel.text = nLevel.ToString();
		}

		private float	levelExpAni(float fStart, float fEnd)
		{
			// Plays the clip forward from fStart and ends the segment after the matching share of
			// its length, e.g. a 2 s clip and 0.3 to 0.8 gives 1 s; with no length or no rise it
			// returns 0 and changes nothing.
			if (m_fGaugeDuration > 0 && fStart < fEnd)
			{
				setLevelAniState(fStart);
				m_aniLevel.speed = 1f;

				float fDur = (fEnd - fStart) * m_fGaugeDuration;
				int nLevel = m_nLevel;

				m_tweenGauge = DOVirtual.DelayedCall(fDur, () => 
					{
						// Cleared before setLevel so its skipExpAni call does not find this
						// completing tween.
						m_tweenGauge = null;
						
						setLevel(nLevel, fEnd);
						// Reaching exactly 1 means the gauge filled, so the level-up effect shows;
						// incLevelTo hides it later.
						if (fEnd == 1)
						{
							_LeveupEffect.SetActive(true);
						}
					});
				return fDur;
			}
			return 0;
		}

		private void	skipExpAni()
		{
			if (m_tweenGauge != null)
			{
				// Kill(true) fires the callback, so the segment's target level and ratio are
				// applied at once; a tween that is not playing is just dropped.
				if (m_tweenGauge.IsPlaying())
				{
					m_tweenGauge.Kill(true);		// complete tween
					m_tweenGauge = null;
				}
				m_tweenGauge = null;
			}
		}

		private void	clearLevelUpAni()
		{
			if (m_tweenGauge != null)
			{
				m_tweenGauge.Kill(false);	// not complete tween
				m_tweenGauge = null;
			}

			for( int i=0; i<m_lstTweenLevelUp.Count; i++ )
			{
				m_lstTweenLevelUp[i].Kill(false);
			}
			m_lstTweenLevelUp.Clear();
		}

		// 레벨 변화 설정 : 코인 배팅액에 따라 레벨업 기능에서 호출됨
		public void		incLevelTo(int nLevel, float fExpRatio)
		{
			if (m_fGaugeDuration <= 0)	// no gauge animation
				return;
			
			// m_nLevel and m_fExpRatio change only as segments fire, so a new call mid-animation
			// starts from the last applied segment.
			skipExpAni();
			clearLevelUpAni();


			// The offer opens when the ratio crosses 0.7 on a level ending in 4 or 9, and only if
			// showWannaBoost allows it.
			float wannaBoostOfferExp = 0.7f;
			bool bSetDirect = false;
			if (nLevel == m_nLevel)
			{
				if (fExpRatio > m_fExpRatio)
				{
					if (m_fExpRatio < wannaBoostOfferExp && fExpRatio >= wannaBoostOfferExp)
					{
						int one = nLevel % 10;
						if (one == 4 || one == 9) {	// 14, 19, 24, ...
							showWannaBoost(true, true);
							showAutoWannaBoostDetail();
						}
					}
					levelExpAni(m_fExpRatio, fExpRatio);
				}
				else
				{
					// An equal or lower ratio at the same level, like any lower level below, jumps
					// straight to the new value.
					bSetDirect = true;
				}
			}
			else if (nLevel > m_nLevel)
			{
				float dur = 0f;
				// The step equals the whole rise, so the loop visits only m_nLevel and nLevel:
				// level 5 at 0.6 to level 8 at 0.3 gives a 0.6 to 1 fill at once, then a 0 to 0.3
				// fill, both carrying level 8.
				int incLevel = nLevel - m_nLevel;

				for( int i=m_nLevel ; i<=nLevel ; i += incLevel)
				{
					// Declared inside the loop so each closure keeps its own segment values.
					int newLevel;
					float fStart;
					float fEnd;

					if (i == m_nLevel)
					{
						fStart = m_fExpRatio;
						fEnd = 1.0f;
						newLevel = i + incLevel;
					}
					else if (i == nLevel)
					{
						fStart = 0f;
						fEnd = fExpRatio;
						newLevel = i;
					}
					else
					{
						fStart = 0f;
						fEnd = 1.0f;
						newLevel = i+1;
					}

					float fDur = (fEnd - fStart) * m_fGaugeDuration;
					Tween tween = DOVirtual.DelayedCall(dur, () => 
					{
						m_nLevel = newLevel;
						levelExpAni(fStart, fEnd);
					});
					m_lstTweenLevelUp.Add(tween);
					
					
					// Each segment starts after the previous one's length plus a 0.2 s pause.
					dur += fDur + 0.2f;
				}

				if (dur > 0)
				{
					// Half a second after the last segment the level-up effect is hidden and the
					// offer check runs on the final ratio.
					DOVirtual.DelayedCall(dur + 0.5f, () => 
					{
						_LeveupEffect.SetActive(false);

						if (fExpRatio >= wannaBoostOfferExp)
						{
							int one = nLevel % 10;
							if (one == 4 || one == 9) {	// 14, 19, 24, ...
								showWannaBoost(true, true);
								showAutoWannaBoostDetail();
							}

						}
					});
				}

				// 레벨업시 consume할 수 있는 Wanna Boost Detail상태로 변경
				showWannaBoost(false, true);
				// Offer button and panel close right away, before the queued segments play.
				closeWannaBoostDetail();
			}
			else
			{
				bSetDirect = true;
			}

			if (bSetDirect)
			{
				setLevel(nLevel, fExpRatio);
			}
		}

		#region LevelDetail

		public void			onClickLevel()
		{
			// to close detail
			bool bShowing = false;
			// Any active panel counts as open.
			for( int i=0; i<_LevelDetails.Length; i++ )
			{
				if (_LevelDetails[i].activeSelf)
				{
					bShowing = true;
					break;
				}
			}

			if (bShowing && m_bClosingAni == false)
				onCloseDetail();
			else
				showDetail();
		}

		private void	showAutoWannaBoostDetail()
		{
			onClickWannaBoost();

			// An existing auto-close timer is kept rather than replaced; the new one closes all
			// panels after 3 s.
			if (m_tweenShowDetail == null)
				m_tweenShowDetail = DOVirtual.DelayedCall(3f, () => 
			    {
						onCloseDetail();
						m_tweenShowDetail = null;
				});
		}

		public void		onClickWannaBoost() // wanna boost darw method(same render point - designer)
		{
			if (m_nBoosterRemainSec > 0) // remain (don't show boost message) 
				return;

			// Panel 2 is the offer panel; showDetailWithIndex gives this index its own hook and
			// booster figures.
			int index = 2;

			showDetailWithIndex(index);
		}

		public void		showWannaBoost(bool bShow, bool bAni)
		{
			if (bShow)
			{
				// Showing is refused while a booster runs or the game config says not to offer,
				// leaving the static flag unchanged; hiding always proceeds.
				if (m_nBoosterRemainSec > 0)
					return;

				if (!SlotFramework.GlobalInfo.gameConfig.needOfferWannaBoost())
					return;
			}

			if (_WannaBoost != null)
			{
				// Clips play only on a real change of visibility, so repeated calls don't replay
				// them.
				if (!_WannaBoost.activeSelf && bShow)
				{
					SlotFramework.SoundManager.PlayFX("fx_offer_tooltip");
					SlotFramework.VfxHelper.Play(_WannaBoost, false, 1, null, "Btn_Wanna_boost_in");
				}
				else if (_WannaBoost.activeSelf && !bShow)
				{
					Animator animator = _WannaBoost.GetComponent<Animator>();
					if (bAni && animator != null)
					{
						SlotFramework.VfxHelper.Play(animator, true, 1, null, "Btn_Wanna_boost_out");	
					}
					else
					{
						_WannaBoost.SetActive(false);
					}
				}
			}
			s_wannaBoostOffer = bShow;
		}

		private void	showDetailWithIndex(int index)
		{
			// The offer panel closes through the local touch hook; other panels use the global
			// OneTouchHook and clear the local one.
			bool bWannaBoost = index == 2;
			if (bWannaBoost)
				m_localTouchHook.hook(onCloseDetail);
			else
			{
				OneTouchHook.hook(onCloseDetail);
				m_localTouchHook.hook(null);
			}

			aniDetail (index, true);

			GNBLevelDetail detail = _LevelDetails[index].GetComponent<GNBLevelDetail>();
			if (detail != null)
			{
				// Booster bonus figures show for the offer panel or while a booster runs.
				detail.refresh(bWannaBoost || m_nBoosterRemainSec > 0);
			}
		}

		// 레벨바 상세보기 보여주기
		public void		showDetail(float fDuration = 0f)
		{
			// Panel 3 at or above JSDefine.MAX_LEVEL, otherwise 0 without a booster and 1 with
			// one.
			int type = 0;
			if(m_nLevel >= JSDefine.MAX_LEVEL)
			{
				type = 3;
			}
			else if (m_nBoosterRemainSec <= 0)
			{
				type = 0;
			}
			else
			{
				type = 1;
			}
			showDetailWithIndex(type);

			if (fDuration > 0)
			{
				m_tweenShowDetail = DOVirtual.DelayedCall(fDuration, () => 
			    {
						onCloseDetail();
						m_tweenShowDetail = null;
				});
			}
		}

		private void	closeWannaBoostDetail()
		{
			if (_LevelDetails[2].activeSelf)
			{
				aniDetail (2, false);
				
				m_localTouchHook.unhook();
				OneTouchHook.unhook(onCloseDetail);
			}
		}

		public void		onCloseDetail()
		{
			if (_LevelDetails != null)
			{
				// Every open panel animates out, then both hooks and any auto-close timer are
				// released so nothing closes twice.
				for( int i=0; i<_LevelDetails.Length; i++ )
				{
					if (_LevelDetails[i].activeSelf)
					{
						aniDetail(i, false);
					}
				}
			}

			m_localTouchHook.unhook();
			OneTouchHook.unhook(onCloseDetail);

			if (m_tweenShowDetail != null)
			{
				m_tweenShowDetail.Kill(false);
				m_tweenShowDetail = null;
			}
		}

		private void	aniDetail(int i, bool bShow)
		{
			// Panels with an Animator play in or out clips, and the callback given with the out
			// clip clears m_bClosingAni; panels without one are toggled directly.
			Animator animator = _LevelDetails[i].GetComponent<Animator>();
			if (animator != null)
			{
				if (bShow) // show ani
				{
					SlotFramework.VfxHelper.Play(_LevelDetails[i], false, 1, null, "level_detail_in");
				}
				else  // hide ani -> action
				{
					m_bClosingAni = true;
					SlotFramework.VfxHelper.Play(animator, true, 1, () => 
						{
							m_bClosingAni = false;
					}, "level_detail_out");
				}
			}
			else
			{
				_LevelDetails[i].SetActive (bShow);
			}
		}

		#endregion
	}
}
