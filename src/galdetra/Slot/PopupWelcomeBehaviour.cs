/*
 * Welcome popup stretched to fill its parent on create. setMoney writes the amount followed by "
 * coins" and plays the welcome voice even when the Text component is missing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupWelcomeBehaviour : PopupBehaviour
	{
		public GameObject goTxtMoney;

		public override void OnCreate()
		{
			base.OnCreate();
			makeFullStretch();
		}

		public void setMoney( long money )
		{
			Text txtMoney = goTxtMoney.GetComponent<Text>();

			if( txtMoney != null )
			{
				txtMoney.text = CurrencyFormatter.formatNumber( money ) + " coins";
			}

			SoundManager.PlayFX( "vo_welcome" );
		}
	}
}
