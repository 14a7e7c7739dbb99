/*
 * Sets up the bottom bar by applying the default total bet and resetting the model's pot counter
 * to zero, then finishes.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class InitBottomUIAction_FortunePotDeluxe : InitBottomUIAction
    {
        public InitBottomUIAction_FortunePotDeluxe() : base() { }
        protected override void onEnter()
        {
            setDefaultTotalBet();

            SlotModel_FortunePotDeluxe slotModel = dataBox.getData<SlotModel_FortunePotDeluxe>();
            // Starts the pot at zero so the count shown on the slot backdrop begins empty.
            slotModel.Init_Pot();

            finish();
        }

    }
}
