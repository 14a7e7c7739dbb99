/*
 * Daily mission popup. OnCreate caches texts and the button, Start builds the step and item
 * arrays, and then a DMissionInfo given to setDMission drives refreshDM. refreshDM redraws the day
 * steps, the mission list, the all-clear box and the special-day visuals. setDMission may arrive
 * before Start; the info is kept and drawn once Start has cached the objects. After a reward is
 * taken, completeCollect marks the item or box done and returns a position.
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
	public class PopupDMissionBehaviour : PopupBehaviour
	{
		
		public GameObject[] _GoNormal;
		public GameObject[] _GoSpecial;
		public GameObject[] _Steps;
		public GameObject[] _MissionItems;
		public GameObject _LocalTouchHook;
		public GameObject _SpecialGameDesc;
		public GameObject _GoMissionUpgrade;
		public GameObject[] _GRPBoxOpen;
		public GameObject[] _GRPBoxClose;
		public GameObject[] _GRPBoxEmpty;
		public GameObject _GRPComplete;
		public GameObject _GRPCollectable;
		public GameObject _GRPProgress;
		public GameObject _TxtReward1;
		public GameObject _TxtReward2;
		public GameObject _TxtProgress;
		public GameObject[] _GrpRewardMultiples;
		public GameObject _BtnReward;

		LocalTouchHook	m_localTouchHook;

		Text m_txtReward1;
		Text m_txtReward2;
		Text	m_txtProgress;
		Button	m_btnReward;

		bool m_bObjectCached;
		DMissionStep[] m_dmSteps;
		DMissionItem[] m_dmItems;
		DMissionInfo m_dMInfo;

		public override void OnCreate()
		{
			base.OnCreate();

			setBankrollFloat (true);

			m_localTouchHook = _LocalTouchHook.GetComponent<LocalTouchHook>();

			m_txtReward1 = _TxtReward1.GetComponent<Text> ();
			m_txtReward2 = _TxtReward2.GetComponent<Text> ();
			m_txtProgress = _TxtProgress.GetComponent<Text> ();
			m_btnReward = _BtnReward.GetComponent<Button> ();

			// Every multiplier badge starts hidden; setRewardMultiple shows them only for a
			// multiple above 1.
			if (_GrpRewardMultiples != null) 
			{
				for (int i = 0; i < _GrpRewardMultiples.Length; i++)
				{
					if (_GrpRewardMultiples[i] != null)
					{
						_GrpRewardMultiples [i].SetActive (false);
					}
				}
			}
		}

		protected override void Start ()
		{
			base.Start();

			m_dmSteps = new DMissionStep[_Steps.Length];
			for (int i = 0; i < m_dmSteps.Length; i++) 
			{
				m_dmSteps [i] = _Steps [i].GetComponent<DMissionStep> ();
			}

			m_dmItems = new DMissionItem[_MissionItems.Length];
			for (int i = 0; i < m_dmItems.Length; i++) 
			{
				m_dmItems [i] = _MissionItems [i].GetComponent<DMissionItem> ();
				m_dmItems [i].setSceneDataBox (m_sceneDataBox);
			}

			// Set before refreshDM, so later setDMission calls redraw at once instead of only
			// storing the info.
			m_bObjectCached = true;
			onCloseDesc ();
			refreshDM ();
		}

		public void onClickReward()
		{
			galdetra.LanleRex.JobMaker.createFSM<RewardMissionFSM> (MissionRequestType.MS_ALLCLEAR).setDataBox (m_sceneDataBox).startFSM ();
		}

		public void onClickSpecialInfo()
		{
			galdetra.LanleRex.JobMaker.createFSM<RunActionFSM<PopupDMissionInfoAction>> ().setDataBox (m_sceneDataBox).startFSM ();
		}

		public void onClickSpecialGameInfo()
		{
			// onCloseDesc is registered with the touch hook before the description is shown, so
			// the hook's callback hides it again.
			m_localTouchHook.hook(() => {
				onCloseDesc();
			});

			_SpecialGameDesc.SetActive (true);
		}

		public void onCloseDesc()
		{
			_SpecialGameDesc.SetActive (false);
		}

		public void setDMission(DMissionInfo dm)
		{
			m_dMInfo = dm;

			if (m_bObjectCached)
			{
				refreshDM ();
			}
		}

		/// <summary>
		/// A multiple of 1 or less hides every badge. Otherwise, for example with 3, each badge is
		/// shown and each child Text named TxtRewardMultiple gets "3X".
		/// </summary>
		void setRewardMultiple(int multiple)
		{
			if (_GrpRewardMultiples != null) 
			{
				for (int i = 0; i < _GrpRewardMultiples.Length; i++)
				{
					if (_GrpRewardMultiples[i] != null)
					{
						if (multiple <= 1)
						{
							_GrpRewardMultiples [i].SetActive (false);
						}
						else
						{
							_GrpRewardMultiples[i].SetActive(true);

							Text[] texts = _GrpRewardMultiples[i].GetComponentsInChildren<Text>();
							if (texts != null)
							{
								string strRewardMultiple = multiple.ToString() + "X";
								for (int j = 0; j < texts.Length; j++)
								{
									if (texts[j].name == "TxtRewardMultiple")
									{
										texts [j].text = strRewardMultiple;
									}
								}
							}
						}


					}

				}
			}

		}

		/// <summary>
		/// Shows the opened box art and hides the closed and empty art; completeCollect uses it
		/// after refreshReward.
		/// </summary>
		void openBox()
		{
			for (int i = 0; i < _GRPBoxOpen.Length; i++) 
			{
				_GRPBoxOpen [i].SetActive (true);
			}

			for (int i = 0; i < _GRPBoxClose.Length; i++)
			{
				_GRPBoxClose [i].SetActive (false);
			}

			for (int i = 0; i < _GRPBoxEmpty.Length; i++)
			{
				_GRPBoxEmpty [i].SetActive (false);
			}
		}

		void refreshSteps()
		{
			// mission try day 는 index 개념
			int nTryDay = m_dMInfo.mission.nowTryDay - 1;

			bool bClear = m_dMInfo.isTodayClear();
			if (nTryDay >= 0 && nTryDay < m_dmSteps.Length) 
			{
				for (int i = 0; i < m_dmSteps.Length; i++) 
				{
					if (i < nTryDay) 
					{
						m_dmSteps [i].setStepType (DMStep.Complete_Old);
						m_dmSteps [i].setTodayPointer (false);
					}
					else if (i == nTryDay)
					{
						m_dmSteps [i].setStepType (bClear ? DMStep.Complete_Today : DMStep.Progress);
						m_dmSteps [i].setTodayPointer (true);
					} 
					else 
					{
						m_dmSteps [i].setStepType (DMStep.Empty);
						m_dmSteps [i].setTodayPointer (false);
					}
				}
			}

			// The upgrade notice shows only when today is cleared at index 2. It is set even when
			// the day is out of range.
			_GoMissionUpgrade.SetActive (bClear && nTryDay == 2);
		}

		void refreshList()
		{
			bool bSpecialDay = m_dMInfo.isTodaySpecial ();

			for (int i = 0; i < m_dmItems.Length; i++) 
			{
				long nValue = m_dMInfo.getNow (i);
				long nTotal = m_dMInfo.getGoal (i);
				bool bReceived = m_dMInfo.isReceived (i);
				// An item is collectable once progress reaches its goal and it is not yet
				// received. For example, 5 of 5 unreceived is collectable, while 5 of 5 received
				// shows complete.
				bool bCollectable = (nValue >= nTotal) && !bReceived;
				m_dmItems [i].setNo (i + 1);
				m_dmItems [i].setDesc (m_dMInfo.getDesc (i));
				m_dmItems [i].setReward(m_dMInfo.getReward(i));
				m_dmItems [i].setProg (nValue, nTotal);
				m_dmItems [i].setCollectable (bCollectable);
				m_dmItems [i].setComplete (bReceived);
				m_dmItems [i].setSpecial (bSpecialDay);
				m_dmItems [i].setMtype (m_dMInfo.convertIndexToEnum(i));
				DMissionItem.LINK	link = DMissionItem.LINK.NONE;
				// Items at indices 4, 5 and 6 link to VIP, shop and social; the others get no
				// link.
				if (i == 4)	link = DMissionItem.LINK.VIP;
				else if (i == 5)	link = DMissionItem.LINK.SHOP;
				else if (i == 6)	link = DMissionItem.LINK.SOCIAL;
				m_dmItems [i].setLink (link);
			}
		}

		public void refreshReward()
		{
			if (m_dMInfo == null) 
			{
				return;
			}

			if (!m_dMInfo.isValid ()) 
			{
				return;
			}

			bool bSpecial = m_dMInfo.isTodaySpecial ();
			// Three exclusive states drive the box. A received all-clear shows the empty box and
			// the complete group. Today cleared but not received shows the closed box and the
			// collectable group, and enables the button. Otherwise the closed box and progress
			// group show. Opened art is reset here; only openBox turns it on.
			bool bCleared = (m_dMInfo.mission.allClearReceived != 0);
			bool bCollectable = m_dMInfo.isTodayClear () && !bCleared;

			for (int i = 0; i < _GRPBoxOpen.Length; i++) 
			{
				_GRPBoxOpen [i].SetActive (false);
			}
			for (int i = 0; i < _GRPBoxClose.Length; i++)
			{
				_GRPBoxClose [i].SetActive (!bCleared);
			}
			for (int i = 0; i < _GRPBoxEmpty.Length; i++) 
			{
				_GRPBoxEmpty [i].SetActive (bCleared);
			}

			_GRPComplete.SetActive (bCleared);
			_GRPCollectable.SetActive (bCollectable);
			_GRPProgress.SetActive (!bCleared && !bCollectable);

			UIHelper.enableButton (m_btnReward, bCollectable);

			long lReward = m_dMInfo.mission.allClearReward;
			m_txtReward1.text = CurrencyFormatter.formatNumber(lReward, false);
			m_txtReward2.text = m_txtReward1.text;
			// Reads as completed over total missions, e.g. "4/7".
			m_txtProgress.text = m_dMInfo.completeMission().ToString() + "/" + m_dMInfo.totalMission().ToString();
		}

		public void refreshDM()
		{
			if (m_dMInfo == null) 
			{
				return;
			}

			if (!m_dMInfo.isValid()) 
			{
				return;
			}

			refreshSteps ();
			refreshList ();
			// Steps, list and reward are redrawn in that order; then the special set shows on a
			// special day and the normal set otherwise.
			refreshReward ();
			
			// specialday ui
			bool bSpecial = m_dMInfo.isTodaySpecial();
			if (_GoSpecial != null) 
			{
				for (int i = 0; i < _GoSpecial.Length; i++) 
				{
					_GoSpecial [i].SetActive (bSpecial);
				}
			}
			if (_GoNormal != null) 
			{
				for (int i = 0; i < _GoNormal.Length; i++) 
				{
					_GoNormal [i].SetActive (!bSpecial);
				}
			}

			int nRewardMulti = m_dMInfo.rewardMultiple ();
			setRewardMultiple (nRewardMulti);
		}

		public Vector2? completeCollect(MissionRequestType type)
		{
			if (m_dMInfo == null) 
			{
				return null;
			}

			// All-clear redraws the box, then overrides it with the opened art and returns the
			// first reward text's position. Any other type maps to an item index and marks that
			// item received; an index outside the list returns null.
			if (type == MissionRequestType.MS_ALLCLEAR) 
			{
				refreshReward ();
				openBox ();
				return _TxtReward1.transform.position;
			}

			int nIndex = m_dMInfo.convertEnumToIndex (type);
			if (nIndex >= 0 && nIndex < m_dmItems.Length) 
			{
				m_dmItems [nIndex].setComplete(true);
				m_dmItems [nIndex].setCollectable (false);
				return m_dmItems [nIndex]._TxtReward.transform.position;
			}
			return null;
		}
	}
}
