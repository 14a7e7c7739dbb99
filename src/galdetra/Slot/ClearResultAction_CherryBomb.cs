/*
 * Extends the base result clearing by resetting the back panel: lock popups are cleared, the score
 * number is set to 0 with its text hidden, and the reel effect is set to 0.
 */
using galdetra.LanleRex;

namespace galdetra.Slot {
    public class ClearResultAction_CherryBomb : ClearResultAction {
        protected override void clearResult() {
            base.clearResult();
            SlotUI_CherryBomb slotUI = dataBox.getData<SlotUI_CherryBomb>();
            SlotModel_CherryBomb slotModelData = dataBox.getData<SlotModel_CherryBomb>();

            slotUI.slotbackChange.Clear_LockPopup();

            slotUI.slotbackChange.Set_ScoreNumber(0);
            slotUI.slotbackChange.Set_ScoreText(false);

            slotUI.slotbackChange.Set_ReelEffect(0);
        }
    }
}
