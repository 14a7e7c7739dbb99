/*
 * On creation, sends a stealth packet setting the SAW_LOUNGE_BOOM user alert to true. The get-pass
 * button closes the popup and raises a flag that isShowingMainShop reports afterwards.
 */
using galdetra.LanleRex;
using Telsavex.Dar2.GDS;
using UnityEngine;

namespace galdetra.Slot
{
	public class PopupLoungeExpiredBehaviour : PopupBehaviour
	{
		private bool m_bShowMainShop;

		public override void OnCreate()
		{
			base.OnCreate();
			this.sendServerAlertConfirmed();
		}

		private void sendServerAlertConfirmed()
		{
			JMFSM jmfsm = JobMaker.createFSM<PacketStealthFSM<PacketSetUserAlertAction>>(new object[]
			{
				AlertKind.SAW_LOUNGE_BOOM,
				true
			});
			jmfsm.startFSM();
		}

		public void onClickGetPass()
		{
			this.m_bShowMainShop = true;
			this.closePopup();
		}

		public bool isShowingMainShop()
		{
			return this.m_bShowMainShop;
		}
	}
}
