/*
 * Daily mission offer popup with a reward sound. Its intro animation plays on Start only if
 * set1stMissionAni(true) came first. isStartClicked tells the caller whether the start button
 * closed it.
 */
using UnityEngine;

using UnityEngine.UI;
using Facebook.Unity;
using galdetra.LanleRex;
using DG.Tweening;
using Newtonsoft.Json;
using SlotFramework;
using galdetra.Slot;

namespace galdetra.Slot
{
	public class PopupDMissionEngageBehaviour : PopupBehaviour
	{
		public GameObject ani;

		bool m_b1stMissionAni = false;

		bool m_bStartClicked;

		public override void OnCreate()
		{
			base.OnCreate();

			setSoundType (PopupSoundType.Reward);
		}

		public void set1stMissionAni(bool bAni)
		{
			m_b1stMissionAni = bAni;
		}

		protected override void Start ()
		{
			base.Start();

			if (m_b1stMissionAni)
			{
				VfxHelper.Play (ani, false, 1, null, "PopupDMissionEngage_ani");
			}
		}

		public bool isStartClicked()
		{
			return m_bStartClicked;
		}

		public void onClickStart()
		{
			m_bStartClicked = true;

			closePopup ();
		}
	}
}
