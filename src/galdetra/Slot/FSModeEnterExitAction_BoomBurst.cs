/*
 * Switches the BoomBurst background when free-spin mode is entered or left, then runs the
 * framework's own enter or exit logic.
 */
using UnityEngine;
using galdetra.Slot;
using SlotFramework;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_BoomBurst : FSModeEnterExitAction
    {
        public FSModeEnterExitAction_BoomBurst(bool bEnterFSMode) : base(bEnterFSMode)
        {
            // Sets the protected flag again, after the base constructor has already received it.
            m_bEnterFSMode = bEnterFSMode;
        }

        protected override void onEnterFreespinMode()
        {
            SlotUI_BoomBurst ui = dataBox.getData<SlotUI_BoomBurst>();
            // The free-spin background is shown before the base enter logic runs. Exit restores
            // the normal background in the same order.
            ui.slotback_chg.Set_NormalSlotBack(false);
            base.onEnterFreespinMode();
        }

        protected override void onExitFreespinMode()
        {
            SlotUI_BoomBurst ui = dataBox.getData<SlotUI_BoomBurst>();
            ui.slotback_chg.Set_NormalSlotBack(true);
            base.onExitFreespinMode();
        }
    }
}
