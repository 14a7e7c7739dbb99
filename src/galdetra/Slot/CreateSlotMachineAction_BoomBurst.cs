/*
 * Sets up the BoomBurst reel machine from the scene UI and model. It sets the hidden symbol count,
 * builds the reels, installs the BoomBurst reel timing and the ascending symbol z-order, loads the
 * model's reel data, and shuffles the starting positions before finishing.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class CreateSlotMachineAction_BoomBurst : JMAction
    {
        protected override void onEnter()
        {
            SlotModel               model    = dataBox.getData<SlotModel>();
            SlotUI                  ui       = dataBox.getData<SlotUI>();
            StoppableMachine        machine  = ui.stopMachine;

            machine.setHiddenSymbolCount(1, 1);
            // The numeric layout arguments are passed to initMachine as they stand.
            machine.initMachine<StoppableReel>(ui.symbolResMan, 5, 3, 140f, 82f, 6f, true);
            machine.setReelVariables( new ReelVariables_BoomBurst() );
            machine.setSymbolZorderFunc( CReelDefine.ZORDER_OPTION_ASCENDING );
            machine.setReelsData(model.reelsData, true);

            // Runs last, after the reels, timing, z-order and reel data are all set. The action
            // then finishes synchronously.
            machine.shuffleReelPositions();

            finish();
        }
    }
}
