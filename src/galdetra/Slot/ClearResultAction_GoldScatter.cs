/*
 * Before the framework clears a spin's result, sets the hit display board's outline from the
 * current spin mode: 0 in free spins and -1 in normal spins. Any other mode leaves the outline as
 * it is, and the base clearing then runs.
 */
using DG.Tweening;
using UnityEngine;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class ClearResultAction_GoldScatter : ClearResultAction
    {
        protected override void onEnter()
        {
            SlotUI_GoldScatter ui = dataBox.getData<SlotUI_GoldScatter>();
            SlotModel_GoldScatter model = dataBox.getData<SlotModel_GoldScatter>();

            if (model.currentSpinMode == galdetra.Slot.SpinMode.Freespin)
            {
                ui.hitDisplayBoard.SetOutline(0);
            }
            else if (model.currentSpinMode == galdetra.Slot.SpinMode.Normal)
            {
                ui.hitDisplayBoard.SetOutline(-1);
            }
            base.onEnter();
        }
    }
}
