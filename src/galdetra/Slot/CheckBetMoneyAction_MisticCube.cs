/*
 * Hides the bet notice popup and resets the jewelry counter only when the per-line bet has changed
 * since the last check. It records the new bet and then finishes at once.
 */
namespace galdetra.Slot {
    public class CheckBetMoneyAction_MisticCube : galdetra.LanleRex.JMAction {
        public CheckBetMoneyAction_MisticCube() { }

        protected override void onEnter() {
            var ui = dataBox.getData<SlotUI_MisticCube>();
            var model = dataBox.getData<SlotModel_MisticCube>();

            ui.bottomUI.Set_NoticePopup(false);

            // m_pre_betmoney starts at 0, so the first check with any bet other than 0 also resets
            // the counter.
            if(model.m_pre_betmoney != SlotFramework.MachineStatus.llBetPerLine) {
                ui.jewelry_counter.Init_JewelrySymbol();
                model.m_pre_betmoney = SlotFramework.MachineStatus.llBetPerLine;
            }

            this.finish();
        }
    }
}
