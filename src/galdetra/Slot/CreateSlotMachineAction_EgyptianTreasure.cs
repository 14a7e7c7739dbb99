/*
 * Builds the reel machine for EgyptianTreasure from the UI's stop machine and symbol resources. It
 * sets the hidden symbol counts, initialises StoppableReel reels with the arguments shown and
 * applies the game's reel variables. It then loads the model's reel strips, randomises reel
 * positions and finishes at once.
 */
namespace galdetra.Slot
{
	using UnityEngine;
    using DG.Tweening;
    using SlotFramework;
	public class CreateSlotMachineAction_EgyptianTreasure : galdetra.LanleRex.JMAction
	{
		protected override void onEnter()
		{
            var model = dataBox.getData<SlotModel>();
            var ui = dataBox.getData<SlotUI>();

            StoppableMachine machine = ui.stopMachine;
            machine.setHiddenSymbolCount(1, 1);
	        machine.initMachine<StoppableReel>(
	            ui.symbolResMan,
	            5,
	            3,
	            256f - 116f,
	            256f - 116f,
	            3.0f,
	            true
	        );
            machine.setReelVariables(new ReelVariables_EgyptianTreasure());
            machine.setReelsData(model.reelsData, true);
	        machine.shuffleReelPositions();
			finish();
		}
	}
}
