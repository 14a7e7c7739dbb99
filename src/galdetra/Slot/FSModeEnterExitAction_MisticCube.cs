/*
 * Sets the slot background to index 1 on entering free spins and back to 0 on leaving. Entering
 * replaces the base behaviour: it sets the global free-spin flag, switches bg to its free-spin
 * look if present, backs up the normal state and finishes. Leaving runs the base exit after the
 * background change.
 */
using galdetra;
using UnityEngine;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_MisticCube : FSModeEnterExitAction
    {
        public FSModeEnterExitAction_MisticCube(bool bEnterFSMode)
            : base(bEnterFSMode)
        {
            m_bEnterFSMode = bEnterFSMode;
        }
        protected override void onEnterFreespinMode()
        {
            var ui = dataBox.getData<SlotUI_MisticCube>();
            ui.slotback_change.Set_SlotBack(1);

            SlotFramework.MachineStatus.bFreeSpinMode = true;

            if (m_slotUI.bg != null)
            {
                m_slotUI.bg.setFreespinMode(true);
            }

            backupNormalState();

            finish();
        }

        protected override void onExitFreespinMode()
        {
            var ui = dataBox.getData<SlotUI_MisticCube>();
            ui.slotback_change.Set_SlotBack(0);

            base.onExitFreespinMode();
        }

    }
}
