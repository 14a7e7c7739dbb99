/*
 * Configures the slot UI's stop machine with fixed layout arguments, this slot's reel timing
 * values, the model's reel data and a blur distance, sets descending symbol z-order, then finishes
 * within the same onEnter.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;

namespace galdetra.Slot {
	public class CreateSlotMachineAction_Frankenstein : JMAction {
		protected override void onEnter() {
			SlotModel sModel = dataBox.getData<SlotModel>();
			SlotUI m_ui = dataBox.getData<SlotUI>();
			StoppableMachine machine = m_ui.stopMachine;

			machine.setHiddenSymbolCount(1, 1);
			machine.initMachine<StoppableReel>(m_ui.symbolResMan, 5, 3, 140, 118, 20, true);
			machine.setReelVariables(new ReelVariables_Frankenstein());

			m_ui.machine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING);

			machine.setReelsData(sModel.reelsData);
			machine.setBlurDistance(0.013f);

			finish();
		} // onEnter
	} // CreateSlotMachine_Frankenstein
}
