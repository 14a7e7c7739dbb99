/*
 * Switches the MagicLamp background and the reel spin sound when free-spin mode starts or ends,
 * then hands over to the base handler. Entering passes false to Set_NormalSlotBack and mutes the
 * reel spin sound. Exiting passes true and unmutes, so the two overrides undo each other.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_MagicLamp : FSModeEnterExitAction
    {
        public FSModeEnterExitAction_MagicLamp(bool bEnterFSMode) : base(bEnterFSMode)
        {
            m_bEnterFSMode = bEnterFSMode;
        }

        protected override void onEnterFreespinMode()
        {
            SlotUI_MagicLamp ui = dataBox.getData<SlotUI_MagicLamp>();
            SlotModel model = dataBox.getData<SlotModel>();

            ui.slotback_chg.Set_NormalSlotBack(false);
            ui.stopMachine.muteSpinReelSound(true);
            base.onEnterFreespinMode();
        }

        protected override void onExitFreespinMode()
        {
            SlotUI_MagicLamp ui = dataBox.getData<SlotUI_MagicLamp>();

            ui.slotback_chg.Set_NormalSlotBack(true);
            ui.stopMachine.muteSpinReelSound(false);
            base.onExitFreespinMode();
        }
    }
}
