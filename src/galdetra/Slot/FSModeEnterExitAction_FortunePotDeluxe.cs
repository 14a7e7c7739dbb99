/*
 * Switches this slot's extras on and off around free-spin mode. Entering and exiting each run the
 * base handling first, then toggle the two side lights and the machine's free-spin flag, which
 * stops the nudge and the spin-start sound in Machine_FortunePotDeluxe.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_FortunePotDeluxe : FSModeEnterExitAction
    {
        public FSModeEnterExitAction_FortunePotDeluxe(bool bEnterFSMode) : base(bEnterFSMode) { }

        protected override void
        onEnterFreespinMode()
        {
            base.onEnterFreespinMode();
            SlotUI_FortunePotDeluxe slotUI = dataBox.getData<SlotUI_FortunePotDeluxe>();
            slotUI.leftLight.SetActive(true);
            slotUI.rightLight.SetActive(true);
            // stopMachine must be a Machine_FortunePotDeluxe; otherwise the as cast gives null and
            // the next call throws a NullReferenceException.
            Machine_FortunePotDeluxe machine = slotUI.stopMachine as Machine_FortunePotDeluxe;
            machine.setFreespinMode(true);
        }

        protected override void onExitFreespinMode()
        {
            base.onExitFreespinMode();
            SlotUI_FortunePotDeluxe slotUI = dataBox.getData<SlotUI_FortunePotDeluxe>();
            slotUI.leftLight.SetActive(false);
            slotUI.rightLight.SetActive(false);
            Machine_FortunePotDeluxe machine = slotUI.stopMachine as Machine_FortunePotDeluxe;
            machine.setFreespinMode(false);
            // On exit, finish is called only after the lights and the flag are reset.
            finish();
        }
    }
}
