/*
 * Builds the NudgeWild reel machine on enter. It sets the hidden symbol counts, initializes
 * StoppableReel reels with the layout values 5, 3, 140, 140 and 8, and applies the NudgeWild reel
 * tuning and a descending z-order comparison. It then loads the model's reel strips, sets the blur
 * distance and finishes.
 */
using System;
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class CreateSlotMachineAction_NudgeWild : JMAction
	{
        private static Comparison<VirtualReelStripSymbol> ZORDER_OPTION_DESCENDING = CReelDefine.ZORDER_OPTION_DESCENDING;
        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();

            StoppableMachine machine = ui.stopMachine;

            machine.setHiddenSymbolCount(2,3);
            machine.initMachine<StoppableReel>(ui.symbolResMan, 5, 3, 140f, 140f, 8f, true);
			machine.setReelVariables (new ReelVariables_NudgeWild ());
            ui.machine.setSymbolZorderFunc(ZORDER_OPTION_DESCENDING);

            machine.setReelsData(model.reelsData, true);
            machine.setBlurDistance(0.013f);
            finish();
		}
	}
}
