/*
 * Mutes the spin-start sound while free-spin mode is active and turns it back on at exit. The mute
 * change comes before the base class's entry or exit logic in both directions.
 */
using UnityEngine;
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_Sabangshine : FSModeEnterExitAction
    {
        public FSModeEnterExitAction_Sabangshine(bool bEnterMode) : base(bEnterMode)
        {

        }

        protected override void onEnterFreespinMode()
        {
            SlotUI ui = dataBox.getData<SlotUI>();
            ui.stopMachine.muteSpinStartSound(true);
            base.onEnterFreespinMode();
        }

        protected override void onExitFreespinMode()
        {
            SlotUI ui = dataBox.getData<SlotUI>();
            ui.stopMachine.muteSpinStartSound(false);
            base.onExitFreespinMode();
        }
    }
}
