/*
 * Configures the reel machine when a FortunePot slot is created, then finishes in the same call so
 * later actions see a machine that is already set up.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class CreateSlotMachineAction_FortunePot : JMAction
	{
		protected override void onEnter()
		{
			SlotModel model = dataBox.getData<SlotModel>();

            SlotUI ui = dataBox.getData<SlotUI>();
			StoppableMachine machine = ui.stopMachine;

            machine.setHiddenSymbolCount(2, 3);
            machine.initMachine<StoppableReel>(ui.symbolResMan, 5, 3, 140.0f, 140.0f, 3.0f);
			machine.setReelVariables(new ReelVariables_FortunePot());

            // Only WILD1 gets a z-order entry, and it is ordered with the ascending option.
            int[] zOrderSymbols = new int[] { SymbolDefine.WILD1 };
            machine.setSymbolZorderArray(zOrderSymbols);
            machine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_ASCENDING);

            machine.enableSpinOptimize(true);

            // Reel strips are loaded after the reel variables and z-order are set. Positions are
            // shuffled only once the strips exist.
            machine.setReelsData(model.reelsData, true);

            machine.shuffleReelPositions();


            finish();
        }
    }

}
