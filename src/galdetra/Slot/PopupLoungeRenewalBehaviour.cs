/*
 * Shows the lounge information popup, sends a background packet recording that it was seen, and
 * offers either an enter-lounge button or an OK button.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class PopupLoungeRenewalBehaviour : PopupBehaviour
	{
		public GameObject _BtnEnterLounge;
		public GameObject _BtnOK;

		public PopupLoungeRenewalBehaviour()
		{
		}

		public override void OnCreate()
		{
			base.OnCreate();

			// The alert is sent as soon as the popup is created, before any button is pressed.
			JMFSM fsm = JobMaker.createFSM<PacketStealthFSM<PacketSetUserAlertAction>>( AlertKind.SAW_LOUNGE_INFO_POPUP, true );
			fsm.startFSM();
		}

		public void setBtnType( bool bEnterBtn )
		{
			_BtnEnterLounge.SetActive( bEnterBtn );
			_BtnOK.SetActive( !bEnterBtn );
		}

		public void onClickLounge()
		{
			// The popup closes first, then the home lounge scene loads.
			closePopup();
			SlotUtil.loadHomeLoungeScene();
		}
	}
}
