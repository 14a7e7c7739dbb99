/*
 * Builds the Surfer reel machine in one pass: it sets hidden symbol counts, lays out five reels of
 * three rows with 140-unit cells, and installs Surfer reel timing. It then loads the model's reel
 * strips, shuffles the start positions and finishes.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class CreateSlotMachineAction_Surfer : galdetra.LanleRex.JMAction
	{
		public CreateSlotMachineAction_Surfer ()
		{
		}

		protected override void onEnter()
		{
            SlotModel model = this.dataBox.getData<SlotModel>();
			SlotUI ui = dataBox.getData<SlotUI>();

			StoppableMachine machine = ui.stopMachine;
			machine.setHiddenSymbolCount (1, 0);

			// 5x3 상영관 만들기
			machine.initMachine<StoppableReel>(ui.symbolResMan, 5, 3, 140f, 140f, 3f, true);

			machine.setReelVariables(new ReelVariables_Surfer());
			machine.setReelsData( model.reelsData, true );
			machine.shuffleReelPositions();
			this.finish();
		}
	}
}
