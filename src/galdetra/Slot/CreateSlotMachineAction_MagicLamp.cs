using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    /// <summary>
    /// Builds a five-reel, four-row machine with one hidden symbol, then shuffles the start
    /// positions on every play.
    /// </summary>
    public class CreateSlotMachineAction_MagicLamp : galdetra.LanleRex.JMAction
    {
        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();
            StoppableMachine stopMachine = ui.stopMachine;

            // make slot machine in stop machine. 
            // This is used for any common work for every project
            // (This function has to be called to stop or play some effect with on-reel symbols)

            stopMachine.setHiddenSymbolCount(1, 1);
            stopMachine.initMachine<StoppableReel>(ui.symbolResMan, 5, 4, 140f, 106f, 3f, true);
            stopMachine.setReelVariables(new ReelVariables_MagicLamp());

            // set slot machine's reel data for symbols
            stopMachine.setReelsData(model.reelsData, true);

            // Shuffle reel positions for every play
            stopMachine.shuffleReelPositions();

            finish();
        }
    }
}
