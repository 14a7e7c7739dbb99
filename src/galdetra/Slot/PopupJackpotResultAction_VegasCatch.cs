/*
 * Fills the jackpot popup from the model's jackpotPrize and opens it.
 */
using UnityEngine;
using System;
using SlotFramework;
using galdetra.LanleRex;
using Telsavex.Dar2;

namespace galdetra.Slot {
	public class PopupJackpotResultAction_VegasCatch : PopupJackpotResultAction {
		public PopupJackpotResultAction_VegasCatch() { }

		protected override void setJackpotMoneyAndType() {
			SlotModel_VegasCatch m = dataBox.getData<SlotModel_VegasCatch>();

			// Any positive prize is shown as MEGA, but a slot whose jackpot info lists at most one
			// type falls back to NONE; with no model, the values are 0 and NONE.
			if (m != null) {
				m_jackpotMoney = m.jackpotPrize;
				
				if (m_jackpotMoney > 0) {
					m_eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.MEGA;
				} else {
					m_eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
				}
				CSlotJackpotInfo sjackInfo = GlobalInfo.jackpotInfo.getSlotmachineInfo(m.slotId);
				if (sjackInfo != null && sjackInfo.getJackpotTypeCount() <= 1)
				{
					m_eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
				}
            } else {
				m_jackpotMoney = 0;
				m_eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
			}
		}

		protected override void initPopup() {
			PopupJackpotResultBehaviour popup = popupBehaviour as PopupJackpotResultBehaviour;

			if (popup != null) {
				popup.setGrandJackpot(m_jackpotMoney, m_eJackpotType);
				
				// The SlotUI lookup may come back null, so both of its uses are guarded. During
				// auto-spin, the popup closes itself after 10 s.
				SlotUI ui = dataBox.findData<SlotUI>();
                if (ui != null) ui.SetGetJackPot(true, m_jackpotMoney);
				if (ui != null && ui.bottomUI.isAutoSpin())
				{
					popup.closePopupInSec(10.0f);
				}
			}
		}
	}
}  // namespace galdetra.Slot
