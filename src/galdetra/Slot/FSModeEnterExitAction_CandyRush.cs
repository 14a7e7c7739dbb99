/*
 * Adds a frame switch to entering and leaving free-spin mode. The normal frame is hidden on entry
 * and shown again on exit, each time before the base behaviour runs.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_CandyRush : FSModeEnterExitAction
    {
        /// <summary>
        /// The free-spin state machine passes true when entering the mode and false when leaving
        /// it.
        /// </summary>
        public FSModeEnterExitAction_CandyRush(bool bEnterFSMode) : base(bEnterFSMode)
        {
            m_bEnterFSMode = bEnterFSMode;
        }
       
        override protected void onEnterFreespinMode()
        {
            SlotUI_CandyRush slotUI = dataBox.getData<SlotUI_CandyRush>();
            slotUI.slotback_change.Set_Normalframe(false);
            base.onEnterFreespinMode();
        }
        override protected void onExitFreespinMode()
        {
            SlotUI_CandyRush slotUI = dataBox.getData<SlotUI_CandyRush>();
            slotUI.slotback_change.Set_Normalframe(true);
            base.onExitFreespinMode();

        }

    }
}
