/*
 * Shows the end-of-bonus popup with the total that BonusSpinEffectAction_VegasCatch stored in
 * m_bonusgamemoney, and finishes from the popup's callback.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;
using Telsavex.Dar2;


namespace galdetra.Slot {
    public class PopupBonusResultAction_VegasCatch : JMAction {

        private long m_totalWinMoney;

        public PopupBonusResultAction_VegasCatch() { }

		protected override void onEnter() {
            SlotUI_VegasCatch ui = dataBox.getData<SlotUI_VegasCatch>();

            setBonusMoney();

            SoundManager.PlayFX("popupend", false, false); //[LogResource]
            // Opens the popup with mode 2 and the total, where bonus entry uses mode 0.
            ui.slotbackChange.Set_BonusPopup(2, 0, 0, m_totalWinMoney, () =>
            {
                finish();
            });
        }

        private void setBonusMoney()
        {
            SlotModel_VegasCatch m = dataBox.getData<SlotModel_VegasCatch>();
            // With no model, the total stays at its default of zero.
            if (m != null)
            {
                m_totalWinMoney = m.m_bonusgamemoney;
            }
        }
    }
}
