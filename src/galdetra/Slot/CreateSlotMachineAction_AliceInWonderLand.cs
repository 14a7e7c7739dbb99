/*
 * Builds the machine once. It sets hidden symbol counts and initialises stoppable reels from the
 * symbol resource manager. It then attaches this slot's reel speeds, ascending z-order and the
 * model's reel strips, shuffles the start positions and finishes at once.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class CreateSlotMachineAction_AliceInWonderLand : JMAction
	{	
		protected override void onEnter()
		{
			SlotModel slotModel = dataBox.getData<SlotModel>();
			SlotUI slotUI = dataBox.getData<SlotUI>();
			StoppableMachine stopMachine = slotUI.stopMachine;
			
			stopMachine.setHiddenSymbolCount(1, 0);

			// run machine
			stopMachine.initMachine<StoppableReel>(
				slotUI.symbolResMan,
				5, 3,
				140f, 140f, 3.0f,true);
			
			stopMachine.setReelVariables( new ReelVariables_AliceInWonderLand() );

			stopMachine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_ASCENDING);     
			stopMachine.setReelsData( slotModel.reelsData, true );
			stopMachine.shuffleReelPositions();

			this.finish();
		}
	}
}
