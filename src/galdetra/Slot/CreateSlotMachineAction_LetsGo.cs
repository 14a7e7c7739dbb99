/*
 * Configures the slot UI's stoppable machine with LetsGo reel variables and the model's reel
 * strips, shuffles the reel positions, then finishes the action immediately.
 */
namespace galdetra.Slot
{
	public class CreateSlotMachineAction_LetsGo : galdetra.LanleRex.JMAction
	{
		protected override void onEnter()
		{
			SlotModel slotModel = dataBox.getData<SlotModel>();
			SlotUI slotUI = dataBox.getData<SlotUI>();
			StoppableMachine stopMachine = slotUI.stopMachine;
			stopMachine.setHiddenSymbolCount(1, 1);
			stopMachine.initMachine<StoppableReel>(slotUI.symbolResMan, 5, 3, 140f, 140f, 3f, true);
			stopMachine.setReelVariables(new ReelVariables_LetsGo());
			stopMachine.setReelsData(slotModel.reelsData, true);
			
			stopMachine.shuffleReelPositions();

			finish();
		}
	}
}
