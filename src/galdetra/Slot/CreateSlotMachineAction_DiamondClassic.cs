/*
 * Builds the DiamondClassic reel machine when the action is entered. It reads the model and UI
 * from the shared data box and sets up the UI's stoppable machine with Diamond reels, reel timing
 * and reel data. It then tilts each reel's symbol transform, sets the blur and calls finish so the
 * action sequence moves on.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class CreateSlotMachineAction_DiamondClassic : JMAction
    {
        public CreateSlotMachineAction_DiamondClassic()
        {

        }
        protected override void onEnter()
        {
            var model = dataBox.getData<SlotModel>();
            var ui = dataBox.getData<SlotUI>();

            StoppableMachine machine = ui.stopMachine;
            machine.setHiddenSymbolCount(2, 1);
            machine.initMachine<StoppableReel_Diamond>(ui.symbolResMan, 3, 3, 205, 90, 42, true);
            machine.setReelVariables(new ReelVariables_DiamondClassic());
            machine.setReelsData(model.reelsData, true);
            machine.setReelStartSoundOddsPercent(100);
            // Three reels, matching the reel count passed to initMachine above; each symbol
            // transform is rotated 2 degrees about its X axis.
            for (int i = 0; i < 3; ++i)
            {
                StoppableReel reel = machine.getReel(i);
                reel.tfmSymbols.Rotate(2, 0, 0);
            }

          
            machine.setBlurDistance(0.013f);

            finish();
        }

    }
}
