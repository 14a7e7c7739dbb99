/*
 * Builds the Phoenix reel machine on enter with hidden counts 2 and 1, layout values 5, 4, 140,
 * 106 and 3, and the Phoenix reel tuning, then loads the model's reel strips and finishes.
 */
using System;
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class CreateSlotMachineAction_Phoenix : JMAction
	{
        private static Comparison<VirtualReelStripSymbol> ZORDER_OPTION_ASCENDING = CReelDefine.ZORDER_OPTION_ASCENDING;

        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();

            StoppableMachine machine = ui.stopMachine;

            machine.setHiddenSymbolCount(2, 1);
            machine.initMachine<StoppableReel>(ui.symbolResMan, 5, 4, 140f, 106f, 3f, true);
			machine.setReelVariables(new ReelVariables_Phoenix());

            // Only WILD1 goes into the z-order array, which is set together with the ascending
            // comparison; spin optimization is switched on before the reel strips load.
            int[] top_depth = new int[] { SymbolDefine.WILD1 };
            machine.setSymbolZorderArray(top_depth);
            machine.setSymbolZorderFunc(ZORDER_OPTION_ASCENDING);
            machine.enableSpinOptimize(true);
            machine.setReelsData(model.reelsData, true);
            finish();
		}
	}
}
