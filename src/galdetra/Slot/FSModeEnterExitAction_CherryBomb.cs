/*
 * Switches the back panel around free-spin mode. Entering passes false to Set_NormalSlotBack and
 * exiting passes true, and in both cases the panel changes before the base handler runs.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_CherryBomb : FSModeEnterExitAction
    {
        public FSModeEnterExitAction_CherryBomb(bool bEnterMode)
            : base(bEnterMode)
        {

        }

        protected override void onEnterFreespinMode()
        {
            SlotUI_CherryBomb slotUI = dataBox.getData<SlotUI_CherryBomb>();

            slotUI.slotbackChange.Set_NormalSlotBack(false);
            base.onEnterFreespinMode();

            
        }

        protected override void onExitFreespinMode()
        {
            SlotUI_CherryBomb slotUI = dataBox.getData<SlotUI_CherryBomb>();

            slotUI.slotbackChange.Set_NormalSlotBack(true);
            base.onExitFreespinMode();
            
        }
    }
}
