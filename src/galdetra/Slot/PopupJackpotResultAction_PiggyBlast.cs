/*
 * Fills this game's jackpot popup with the amount and type, records the jackpot money on SlotUI
 * through SetGetJackPot, and closes the popup after six seconds during auto spin. If the popup
 * behaviour is any other type, nothing is done.
 */
using UnityEngine;
using UnityEngine.UI;

using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class PopupJackpotResultAction_PiggyBlast : PopupJackpotResultAction
	{
		public PopupJackpotResultAction_PiggyBlast() : base()
		{
		}

		protected override void initPopup()
		{
			// show popup
			PopupJackpotResultBehaviour_PiggyBlast beh = popupBehaviour as PopupJackpotResultBehaviour_PiggyBlast;
			if (beh != null)
			{
				beh.setJackpot(m_jackpotMoney, m_eJackpotType);

				// findData may return null.
				SlotUI slotUI = dataBox.findData<SlotUI>();

				if (slotUI != null)
					slotUI.SetGetJackPot(true, m_jackpotMoney);

				if(slotUI != null && slotUI.bottomUI.isAutoSpin())
					beh.closePopupInSec(6f);
			}
		}

		protected override void onClosePopup()
		{
			base.onClosePopup();
		}
	}
}
