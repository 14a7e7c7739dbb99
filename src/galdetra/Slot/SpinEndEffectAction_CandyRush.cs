/*
 * Calls turnOffAll on the free-spin gauge when a spin ends, then runs the base end-of-spin effect.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class SpinEndEffectAction_CandyRush : SpinEndEffectAction
    {

        public SpinEndEffectAction_CandyRush()
        {
        }

        override protected void onEnter()
        {
            SlotUI_CandyRush slotUI = dataBox.getData<SlotUI_CandyRush>();
            slotUI.freespinGuage.turnOffAll();
            base.onEnter();

        }
    }
}
