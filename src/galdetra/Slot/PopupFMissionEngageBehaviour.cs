/*
 * Popup whose start button records the choice and closes it, so isStartClicked afterwards shows it
 * was closed by starting.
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
	public class PopupFMissionEngageBehaviour : PopupBehaviour
	{
		bool m_bStartClicked;

		public override void OnCreate()
		{
			base.OnCreate();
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
