/*
 * Builds the stop machine with hidden symbol counts 1 and 1, this slot's reel class and reel
 * variables, descending symbol z order and the model's reel strips.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class CreateSlotMachineAction_RichCatch : JMAction
	{

		protected override void onEnter()
		{
			SlotModel model = dataBox.getData<SlotModel>();
			SlotUI_RichCatch s = dataBox.getData<SlotUI_RichCatch>();
			StoppableMachine machine = s.stopMachine;

			machine.setHiddenSymbolCount(1, 1);
			// Other actions depend on this 5 by 3 size: the 15-cell checks and the row + column*3
			// cell index.
			machine.initMachine<StoppableReel_RichCatch>(s.symbolResMan, 5, 3, 142f, 124f, 2f, true);
            machine.setReelVariables(new ReelVariables_RichCatch());

            machine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING);
			machine.setReelsData(model.reelsData, true);
			machine.stickySymbolLayer.overrideSymbolAni = false;
			finish();
		}
	}
}
