/*
 * Lounge-unavailable popup that either closes while flagging that the main shop should open, or
 * returns to the home scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using galdetra;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class PopupLoungeUnavailableBehaviour : PopupBehaviour
	{
		private bool m_bShowMainShop;
		public PopupLoungeUnavailableBehaviour()
		{
		}

		public override void OnCreate()
		{
			base.OnCreate();
		}

		public void onClickGetPass()
		{
			// The flag is set before closing, so code reading isShowingMainShop can tell that the
			// get-pass button closed the popup.
			m_bShowMainShop = true;
			closePopup();
		}

		public void onClickReturnToLobby()
		{
			SlotUtil.loadHomeScene();
		}

		public bool isShowingMainShop()
		{
			return m_bShowMainShop;
		}
	}
}
