/*
 * Popup that shows a coin reward, formatted through CurrencyFormatter into the Text on _TxtCoin.
 */
using UnityEngine;
using UnityEngine.UI;

using SlotFramework;
using galdetra.LanleRex;

using Telsavex.Dar2.GDS;
namespace galdetra.Slot {
	public class PopupAppRatingCollectBehaviour : PopupBehaviour
	{
		public GameObject _TxtCoin;

		// Methods
		public PopupAppRatingCollectBehaviour() {}
		//----------------------------------------------------------------------------------------------------
		public void setCoin(long coin) {
			Text cmpText = _TxtCoin.GetComponent<Text>();
			// Skips the update when _TxtCoin carries no Text component.
			if (cmpText != null) {
				cmpText.text = CurrencyFormatter.formatNumber(coin, false);
			}
		}
	}
}
