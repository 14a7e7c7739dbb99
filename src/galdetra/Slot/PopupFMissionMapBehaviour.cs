/*
 * Mission map popup. setFMission stores the info, redraws each card, scrolls to the current step
 * and starts a countdown that closes the popup at zero. A card's collect button calls
 * onClickReward, which records the card's index and runs a RewardMissionFSM. completeCollect uses
 * that index to open the box. The FSM's finish handler then unlocks the next step or refreshes the
 * banner, and clears the index.
 */
using UnityEngine;

using UnityEngine.UI;
using Facebook.Unity;
using galdetra.LanleRex;
using DG.Tweening;
using Newtonsoft.Json;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.Slot;

namespace galdetra.Slot
{
	public class PopupFMissionMapBehaviour : PopupBehaviour
	{
		public GameObject _PrefabSlotItem;
		public GameObject[] _FMSteps;
		public GameObject _TxtRemain;

		Repeater m_repeater;
		FMissionStep[] m_fmStep;
		FMissionInfo	m_fmInfo;
		Text m_txtRemain;
		Tween	m_twnArrowMove;
		Tween m_twnUnlockAni;
		ScrollRect	m_scrRt;
		bool m_bProcessingUnlockAni;

		int	m_iStepCollecting = -1;

		public override void OnCreate()
		{
			base.OnCreate();

			m_txtRemain = _TxtRemain.GetComponent<Text> ();

			m_fmStep = new FMissionStep[_FMSteps.Length];
			for (int i = 0; i < _FMSteps.Length; i++) 
			{
				ScriptAgent sa = _FMSteps[i].GetComponent<ScriptAgent>();
				if (sa != null)
				{
					sa.InitAndDestroy ();
				}
				m_fmStep [i] = _FMSteps [i].GetComponent<FMissionStep> ();
			}

			m_scrRt = GetComponentInChildren<ScrollRect> (true);
		}

		public void setFMission(FMissionInfo fm)
		{
			m_fmInfo = fm;
			refreshFM ();

			int nCurStep = m_fmInfo.getCurrentStep ();
			m_scrRt.horizontalNormalizedPosition = getStepScrollPos (nCurStep);

			if (m_repeater == null) 
			{
				// Created once per popup and cleared in onPopupDestroy. Each tick shows the
				// remaining time followed by " LEFT", or closes the popup at zero or less.
				m_repeater = new Repeater (1f, () => {
					if (m_fmInfo != null) {
						int nRemainSec = m_fmInfo.getRemainSec ();
						if (nRemainSec <= 0) {
							closePopup ();
						} else {
							m_txtRemain.text = UIHelper.timeHHMMSSOrDay (nRemainSec) + " LEFT";
						}
					}
				});
				m_repeater.run ();
			}
		}

		public void refreshFM()
		{
			if (m_fmInfo == null) 
			{
				return;
			}

			int nCurStep = m_fmInfo.getCurrentStep ();
			for (int i = 0; i < m_fmStep.Length; i++) 
			{
				// Cards are indexed from 0 while steps count from 1. With current step 3: step 2
				// is complete, dimmed and not enterable; step 3 shows the collect box if its goal
				// is done and otherwise allows entry; step 4 is locked.
				int nStep = i + 1;
				if (!m_fmStep [i].isInited()) 
				{
					string slotid = m_fmInfo.getSlotIdFromStep (nStep);
					m_fmStep [i].init(i, _PrefabSlotItem, slotid);
					m_fmStep [i].setActionReward (onClickReward);
				}

				bool bIsCurStep = nStep == nCurStep;
				bool isCompleteCurStep = bIsCurStep && m_fmInfo.completeCurStep ();
				bool isLock = nStep > nCurStep;
				bool isComplete = (nStep < nCurStep) || isCompleteCurStep;
				bool bDarken = nStep < nCurStep;
				m_fmStep [i].setLock (isLock);
				m_fmStep [i].setComplete (isComplete);
				m_fmStep [i].setCurrentStep (bIsCurStep);
				m_fmStep [i].darkenReward (bDarken);

				// 락이 풀린다든가...
				bool bAbleEnter = false;

				// 보상 받을 수 있게된다든가...
				m_fmStep[i].setBoxCollectable(false);
				if (bIsCurStep) 
				{
					if (isCompleteCurStep)
					{
						m_fmStep [i].setBoxCollectable (true);
					}else {
						bAbleEnter = true;
					}
				}

				m_fmStep [i].enableEnter (bAbleEnter);
			}
		}

		override protected void onPopupDestroy()
		{
			base.onPopupDestroy ();

			if (m_repeater != null) 
			{
				m_repeater.clear ();
				m_repeater = null;
			}

			if (m_twnArrowMove != null) 
			{
				m_twnArrowMove.Kill (false);
				m_twnArrowMove = null;
			}

			if (m_twnUnlockAni != null) 
			{
				m_twnUnlockAni.Kill (false);
				m_twnUnlockAni = null;
			}
		}

		void onClickReward(int iStep)
		{
			// The index stays set until the finish handler below resets it, and completeCollect
			// acts only while it holds a valid index.
			m_iStepCollecting = iStep;

			// 보상 팝업 띄워라...
			RewardMissionFSM fsmReward = JobMaker.createFSM<RewardMissionFSM> (MissionRequestType.MS_FIRSTMISSION);
			fsmReward.setDataBox (m_sceneDataBox);
			fsmReward.startFSM ();

			fsmReward.endFSM.addEventListener (JMEvent.FSM_FINISHED, (arg) => {
				// Index 4 refreshes the banner and only drops its marker. Other indices unlock the
				// next step, whose 1-based number is the index plus 2; for example, index 1
				// unlocks step 3.
				if (m_iStepCollecting == 4)
				{
					// 마지막 미션 보상을 받았다...
					JobMaker.createFSM<RefreshBannerFSM>().setDataBox(m_sceneDataBox).startFSM();

					// 현재 스탭 표식 꺼줌.
					if (m_iStepCollecting < m_fmStep.Length)
					{
						m_fmStep[m_iStepCollecting].setCurrentStep(false);
					}
				}
				else
				{
					// 넥스트 스탭으로 진행 -> 잠금 풀림.
					int nNextStep = m_iStepCollecting + 2;

					animateUnlockNextStep(nNextStep);
				}
				m_iStepCollecting = -1;
			});
		}

		void animateUnlockNextStep(int nNextStep)
		{
			// 마지막 스탭의 잠금이 풀리는 경우 여기서 넘어감...
			int nNextStepIndex = nNextStep - 1;
			// Returns when the next step has no card, leaving the current marker on.
			if (nNextStepIndex >= m_fmStep.Length)
			{
				return;
			}

			// 현재 스탭 표식 꺼줌.
			int nCurStepIndex = nNextStep - 2;
			if (nCurStepIndex >= 0 && nCurStepIndex < m_fmStep.Length)
			{
				m_fmStep[nCurStepIndex].setCurrentStep(false);
			}

			// Blocks the arrow buttons through the whole sequence: a 0.6 s wait, a 0.5 s scroll, a
			// 0.5 s wait, then the marker and the unlock animation. m_twnUnlockAni holds the
			// pending delay, so onPopupDestroy can kill it.
			m_bProcessingUnlockAni = true;

			m_twnUnlockAni = DOVirtual.DelayedCall (0.6f, () => {
				m_twnUnlockAni = null;
				makeScrollStepCenter (nNextStep).OnComplete (() => {
					m_twnUnlockAni = DOVirtual.DelayedCall(0.5f, () => {
						FMissionStep goalStep = m_fmStep [nNextStepIndex];
						goalStep.setCurrentStep(true);
						goalStep.aniUnlock ();
						m_bProcessingUnlockAni = false;
					});
				});
			});
		}

		public Vector2? completeCollect()
		{
			if (m_iStepCollecting >= 0 && m_iStepCollecting < m_fmStep.Length)
			{
				// 4스탭 오픈시 모델 체킹해서 스팟라이트 발동.

				if (m_iStepCollecting == 4)
				{
					HomeModel model = JobMaker.globalDataBox.getData<HomeModel> ();
					model.alert.bStartNormalDailyMission = true;
				}
				
				m_fmStep [m_iStepCollecting].openBox ();
				return m_fmStep [m_iStepCollecting].transform.position;
			}

			return null;
		}

		public void onArrowLeft()
		{
			if (m_bProcessingUnlockAni)
			{
				return;
			}
			// Takes the nearest step from the scroll position, then moves one step aside;
			// getStepScrollPos clamps positions past either end.
			int nStep = getClosestSnapPos () - 1;
			makeScrollStepCenter (nStep);
			aniShakeLock ();
		}

		public void onArrowRight()
		{
			if (m_bProcessingUnlockAni)
			{
				return;
			}
			int nStep = getClosestSnapPos () + 1;
			makeScrollStepCenter (nStep);
			aniShakeLock ();
		}

		void aniShakeLock()
		{
			for (int i = 0; i < m_fmStep.Length; i++) 
			{
				m_fmStep [i].aniShakeLock ();
			}
		}

		Tween makeScrollStepCenter(int nStep)
		{
			float fPos = getStepScrollPos (nStep);

			m_twnArrowMove = DOVirtual.Float (m_scrRt.horizontalNormalizedPosition, fPos, 0.5f, onUpdateArrowMove);
			return m_twnArrowMove;
		}

		void onUpdateArrowMove(float fPos)
		{
			m_scrRt.horizontalNormalizedPosition = fPos;
		}

		private float getStepScrollPos(int nStep)
		{
				// Step 1 maps to 0, step 3 to 0.5 and step 5 to 1; step 0, or step 6 and beyond,
				// is clamped into 0 to 1.
				float fPos = (nStep - 1) * 0.25f;
				if (fPos < 0) 
				{
					fPos = 0;
				}
				if (fPos > 1f) 
				{
					fPos = 1f;
				}
				return fPos;
		}

		public int getClosestSnapPos()
		{
			// Inverse of getStepScrollPos rounded to the nearest quarter. For example, 0.6 gives
			// 2.4 + 0.5 = 2.9, truncated to 2, which is step 3.
			return (int)((m_scrRt.horizontalNormalizedPosition * 4) + 0.5f) + 1;
		}
	}
}
