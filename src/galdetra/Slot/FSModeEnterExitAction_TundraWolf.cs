/*
 * Switches the slot background through the UI's slotback_chg component when free-spin mode is
 * entered or left. Entering calls Set_FreeSpinSide(true) and exiting calls it with false, in each
 * case before the base class's own enter or exit handling runs. The constructor passes the
 * enter-or-exit flag to the base and also stores it in m_bEnterFSMode.
 */
namespace galdetra.Slot
{
    using UnityEngine;

    //---------------------------------------------------------------
    // classes
    //---------------------------------------------------------------
    public class FSModeEnterExitAction_TundraWolf : FSModeEnterExitAction
    {
        public FSModeEnterExitAction_TundraWolf(bool bEnterFSMode) : base(bEnterFSMode)
        {
            m_bEnterFSMode = bEnterFSMode;
        }
        //-----------------------------------------------------------
        protected override void onEnterFreespinMode()
        {
            SlotUI_TundraWolf ui = this.dataBox.getData<SlotUI_TundraWolf>();
            var model = this.dataBox.getData<SlotModel>();
            ui.slotback_chg.Set_FreeSpinSide(true);
            base.onEnterFreespinMode();
        }
        //-----------------------------------------------------------
        protected override void onExitFreespinMode()
        {
            SlotUI_TundraWolf ui = this.dataBox.getData<SlotUI_TundraWolf>();
            ui.slotback_chg.Set_FreeSpinSide(false);
            base.onExitFreespinMode();
        }
    }
}
