using SlotFramework;
using System;
using UnityEngine;

namespace galdetra.Slot
{
    /// <summary>
    /// Builds the reel machine for this game: two hidden symbols, three reels by three rows, and
    /// the custom reel variables.
    /// </summary>
    public class CreateSlotMachineAction_LuckyTimesPay : galdetra.LanleRex.JMAction
    {
        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();
            StoppableMachine stopMachine = ui.stopMachine;

            // make slot machine in stop machine. 
            // This is used for any common work for every project
            // (This function has to be called to stop or play some effect with on-reel symbols)

            stopMachine.setHiddenSymbolCount(2, 2);

            //릴의 심볼간격 간격, 가운데 기준.
            stopMachine.initMachine<StoppableReel_Half>(ui.symbolResMan, 3, 3, 205f, 87f, 46f, true); // original by letsgo

            // Reel speeds must be set before the reel data is loaded.
            stopMachine.setReelVariables(new ReelVariables_LuckyTimesPay());

            // var색상 그대로임. 바뀌면 안됨!!
            ui.machine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING);

            // set slot machine's reel data for symbols

            stopMachine.setReelsData(model.reelsData, true);

            // reel turn blurred
            // When reels stop, maybe symbols at edges of it would not stop exactly.
            // If this function is called at first, reels turns little bit smoothly than without this calling
            stopMachine.setBlurDistance(0.013f);

            // finish() is called at once because every step here runs synchronously.
            finish();
        }

        static Comparison<VirtualReelStripSymbol> sortSymbolAscendingFunc;

    }
}
