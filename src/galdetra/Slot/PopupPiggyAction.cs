/*
 * Opens the piggy-bank popup. After it closes, the bankroll increase effect plays for the coins
 * the popup reports as added, but only when that amount is above zero.
 */
using UnityEngine;
using SlotFramework;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
	public class PopupPiggyAction : PopupABAction
	{
        
		public PopupPiggyAction() 
            : base(AssetDefine.PREFAB_POPUP_PIGGY) 
        {
		}

		protected override void onClosePopup ()
		{
			base.onClosePopup ();

			long nAddCoins = 0;

			PopupPiggyBehaviour homePiggyPopup = popupBehaviour as PopupPiggyBehaviour;

			if (homePiggyPopup != null) 
			{
				nAddCoins = homePiggyPopup.getCoinAdd();
			}

			if (nAddCoins > 0)
				increaseBankrollEffect(nAddCoins);
		}
	}
  
}
