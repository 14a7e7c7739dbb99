/*
 * Clears the per-spin results, then decides what happens to sticky symbols. They are removed
 * unless the model is entering bonus mode. When it is, they stay in place and the reels are only
 * dimmed.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class ClearResultAction_Sabangshin : ClearResultAction {
        public ClearResultAction_Sabangshin()
        {

        }

        protected override void clearResult()
        {
            base.clearResult();
            SlotUI ui = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            if (!model.enterBonsuGameMode())
            {
                ui.machine.clearAllStickySymbols();
            }
            else
            {
                ui.machine.makeAllSymbolsDimmed();
            }
        }
    }
}
