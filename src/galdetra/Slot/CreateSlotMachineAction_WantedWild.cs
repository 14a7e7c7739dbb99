/*
 * Builds the stop machine for this game. It sets the hidden rows, initialises a 5 by 4 grid of
 * StoppableReel and applies the game's reel variables. WILD2 goes in the z-order symbol list with
 * descending ordering. Finally it loads the model's reel strips and shuffles the starting
 * positions, then finishes.
 */
using SlotFramework;
using galdetra.LanleRex;
using DG.Tweening;
using UnityEngine;

namespace galdetra.Slot
{
    public class CreateSlotMachineAction_WantedWild : JMAction
    {
        protected override void onEnter()
        {
            var model = dataBox.getData<SlotModel>();


            var ui = dataBox.getData<SlotUI>();

            var stopMachine = ui.stopMachine;    // New Machine

            stopMachine.setHiddenSymbolCount(2, 1);	// top 2, bottom 1
            stopMachine.initMachine<StoppableReel>(ui.symbolResMan, 5, 4, 140, 106, 3);
            stopMachine.setReelVariables(new ReelVariables_WantedWild());

            int[] aniBlurSymbolIDArray = new int[]{ SymbolDefine.WILD2 };
            stopMachine.setSymbolZorderArray(aniBlurSymbolIDArray);
            stopMachine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING);

            stopMachine.enableSpinOptimize(true);
            stopMachine.setReelsData(model.reelsData);
            stopMachine.shuffleReelPositions();
            finish();		
        }

    }
}
