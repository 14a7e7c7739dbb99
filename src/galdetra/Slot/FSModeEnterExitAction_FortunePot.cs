/*
 * Turns the FortunePot side lights and the machine's free-spin mode on when free spins start and
 * off when they end, each time after the base handler runs.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class FSModeEnterExitAction_FortunePot : FSModeEnterExitAction
	{
		public FSModeEnterExitAction_FortunePot(bool bEnterFSMode)
			: base(bEnterFSMode)
		{
		}

		protected override void onEnterFreespinMode () 
		{
			base.onEnterFreespinMode ();

			SlotUI_FortunePot slotUI = dataBox.getData<SlotUI_FortunePot>();
            slotUI.leftLight.SetActive(true);
            slotUI.rightLight.SetActive(true);

            Machine_FortunePot machine = slotUI.stopMachine as Machine_FortunePot;
            machine.setFreespinMode(true);
		}

		protected override void onExitFreespinMode () 
		{
			// The lights and machine mode are switched back after the base exit step. Only the
			// exit path calls finish in this class.
			base.onExitFreespinMode ();

			SlotUI_FortunePot slotUI = dataBox.getData<SlotUI_FortunePot>();
            slotUI.leftLight.SetActive(false);
            slotUI.rightLight.SetActive(false);

            Machine_FortunePot machine = slotUI.stopMachine as Machine_FortunePot;
            machine.setFreespinMode(false);

            finish ();
		}
	}
}
