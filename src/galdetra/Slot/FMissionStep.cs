/*
 * One step card of the mission map. init places a slot icon under _PosSlotItem and wires the
 * reward popup's button, and the map then drives the card through its lock, unlock, current-step,
 * collectable and opened states with the setters. Pressing collect reports only the step index
 * given to init, through the callback set by setActionReward, so the owner decides what follows.
 */
using UnityEngine;

using UnityEngine.UI;
using Facebook.Unity;
using System;
using galdetra.LanleRex;
using DG.Tweening;
using Newtonsoft.Json;
using SlotFramework;
using galdetra.Slot;

namespace galdetra.Slot
{
	public class FMissionStep : MonoBehaviour
	{
		public GameObject _PosSlotItem;
		public GameObject _GOComplete;
		public GameObject _GOLock;
		public GameObject _RewardPopup;
		public GameObject _GoSpotLight;
		public GameObject _GoSelected;
		public GameObject _GrpReward;

		Button m_btnCollect;

		string m_slotid;
		bool m_bInit;

		SlotIconListItemCS	m_slotIcon;
		int m_iStep;
		Action<int> m_actionReward;

		void Awake()
		{
			// Lock and reward popup start hidden, so a card shows neither until its owner sets a
			// state.
			_GOLock.SetActive (false);
			_RewardPopup.SetActive (false);
		}

		/// <summary>
		/// The listener is added here and removed in OnDestroy. The placeholder Image on
		/// _PosSlotItem is disabled so only the spawned icon shows. m_bInit is set last, so an
		/// owner that checks isInited, as the map does, calls init once per card.
		/// </summary>
		public void init(int iStep, GameObject prefabLoader, string slotid)
		{
			m_iStep = iStep;
			m_btnCollect = _RewardPopup.GetComponentInChildren<Button> (true);
			if (m_btnCollect != null) 
			{
				m_btnCollect.onClick.AddListener (onClickCollect);
			}

			Image img = _PosSlotItem.GetComponent<Image>();
			if (img != null)
			{
				img.enabled = false;
			}

			m_slotid = slotid;
			GameObject goSlotItem = PrefabUtil.Instantiate (prefabLoader, _PosSlotItem.transform);
			if (goSlotItem != null) 
			{
				m_slotIcon = goSlotItem.GetComponent<SlotIconListItemCS> ();
				if (m_slotIcon != null) 
				{
					m_slotIcon.slotid = slotid;
					m_slotIcon.showJackpotDisplay (false);
					goSlotItem.SetActive (true);
				}
			}
			setCurrentStep(false);
			m_bInit = true;
		}

		public void setActionReward(Action<int> actionReward)
		{
			m_actionReward = actionReward;
		}

		public bool isInited()
		{
			return m_bInit;
		}

		public void setLock(bool bLock)
		{
			_GOLock.SetActive (bLock);
		}

		public void aniUnlock()
		{
			Animator animLock = _GOLock.GetComponentInChildren<Animator> ();
			if (animLock != null) 
			{
				VfxHelper.Play (animLock, true, 1, null, "Lock_out");
			}

			enableEnter (true);
		}

		public void aniShakeLock()
		{
			// The shake plays only while the lock is showing, so unlocked cards ignore it.
			if (_GOLock.activeSelf)
			{
				Animator animLock = _GOLock.GetComponentInChildren<Animator> ();
				if (animLock != null) 
				{
					animLock.Play ("Lock_on", -1);
				}
			}
		}

		public void enableEnter(bool bEnter)
		{
			if (m_slotIcon != null) 
			{
				m_slotIcon.enableSlotButton (bEnter);
				m_slotIcon.colorSlocIcon (bEnter ? Color.white : Color.gray);
			}
		}

		public void setComplete(bool bComplete)
		{
			_GOComplete.SetActive (bComplete);
		}

		public void setEnter(Transform enterPointer)
		{
			// The pointer is not reparented here, so the zero position is relative to whatever
			// parent it already has.
			enterPointer.gameObject.SetActive (true);
			enterPointer.localPosition = Vector2.zero;
		}

		public void setCurrentStep(bool bSelected)
		{
			_GoSpotLight.SetActive (bSelected);
			_GoSelected.SetActive (bSelected);
		}

		public void setBoxCollectable(bool bCollectable)
		{
			_RewardPopup.SetActive (bCollectable);
		}

		public void openBox()
		{
			_RewardPopup.SetActive (false);
			// Opening hides the collect popup and dims the reward group, the same look that
			// darkenReward(true) gives to past steps.
			darkenReward (true);
		}

		public void darkenReward(bool bDarken)
		{
			if (_GrpReward != null) 
			{
				UIExtention.UIFadeIn.startTo (_GrpReward, 0.1f, bDarken ? 0.3f : 1f);
			}
		}

		public void onClickCollect()
		{
			if (m_actionReward != null) 
			{
				m_actionReward.Invoke (m_iStep);
			}
		}

		void OnDestroy()
		{
			if (m_btnCollect != null) 
			{
				m_btnCollect.onClick.RemoveAllListeners ();
			}
		}
	}
}
