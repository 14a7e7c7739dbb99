/*
 * Shows a lounge ticket popup with limited or unlimited pass details, and picks between an OK
 * button and an enter-lounge button.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using galdetra;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class PopupLoungeTicketBehaviour : PopupBehaviour
	{
		public GameObject _GrpLimited;
		public GameObject _GrpUnlimited;
		public GameObject _TxtPassDays;
		public GameObject _GoBtnOK;
		public GameObject _GoBtnEnterLounge;
		public GameObject _TxtDesc;

		public PopupLoungeTicketBehaviour()
		{
		}

		public override void OnCreate()
		{
			base.OnCreate();
		}

		public void setInfo( bool bPurchaseProcess, bool unlimited, int loungeAddHour  )
		{
			_GrpLimited.SetActive(!unlimited);
			_GrpUnlimited.SetActive(unlimited);
			// Only a limited pass shows its length, converted from hours by getDaysFromHour; the
			// extra description appears only for users at level 10 or below.
			if( !unlimited )
			{
				Text txt = _TxtPassDays.GetComponent<Text>();
				txt.text = JSDefine.getDaysFromHour( loungeAddHour );

				if( GlobalInfo.userinfo.level <= 10 
					&& _TxtDesc != null )
				{
					Text txtDesc = _TxtDesc.GetComponent<Text>();
					if( txtDesc != null ){
						txtDesc.text = "* ALL BET LEVELS ARE UNLOCKED IN BOOMBOOM LOUNGE."; 
					}
				}
			}

			HomeModel hm = JobMaker.globalDataBox.getData<HomeModel>();
			// The enter button appears only during a purchase of a limited pass while the user is
			// outside the lounge; purchase true, limited and not in the lounge shows it, and every
			// other case shows OK.
			bool bInLobby = bPurchaseProcess && !unlimited && !hm.isInLounge();
			_GoBtnEnterLounge.SetActive( bInLobby );
			_GoBtnOK.SetActive( !bInLobby );
		}

		public void onClickLounge()
		{
			SlotUtil.loadHomeLoungeScene();
		}
	}
}
