/*
 * Builds the reel machine from the shared UI and model. Hidden symbol counts are set before
 * initMachine creates StoppableReel reels, then the game's reel variables and the model's reels
 * data are applied, and the action finishes at once.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using UnityEngine;

    public class CreateSlotMachineAction_TundraWolf : JMAction
    {
        protected override void onEnter()
        {
            var model = this.dataBox.getData<SlotModel>();
            var ui = this.dataBox.getData<SlotUI>();

            var machine = ui.stopMachine;
            machine.setHiddenSymbolCount(1, 1);
            machine.initMachine<StoppableReel>(ui.symbolResMan, 5, 4, 140, 106, 6, true);
            machine.setReelVariables(new ReelVariables_TundraWolf());
            machine.setReelsData(model.reelsData, true);

            this.finish();
        }
    }
}
