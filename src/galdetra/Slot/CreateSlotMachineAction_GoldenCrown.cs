/*
 * Sets up the shared StoppableMachine for GoldenCrown, then finishes at once. It reads the model
 * and UI from the data box and sets hidden symbol counts. It builds the reels as
 * StoppableReel_Half, installs GoldenCrown reel timing and sets the symbol draw order. Last, it
 * loads the model's reel strips.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class CreateSlotMachineAction_GoldenCrown : galdetra.LanleRex.JMAction
	{
		public CreateSlotMachineAction_GoldenCrown() : base()
        {
        }

        override protected void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI ui = dataBox.getData<SlotUI>();
            StoppableMachine machine = ui.stopMachine;

            // machine setting
            machine.setHiddenSymbolCount(2, 1);
            // Creates the reels with the StoppableReel_Half type; the setters that follow act on
            // this same machine.
            machine.initMachine<StoppableReel_Half>(ui.symbolResMan,
                                            5, 3, 
                                            132f, 64f, 22f,
                                            true );
    
           
                machine.setReelVariables(new ReelVariables_GoldenCrown());
            
            // Only SCATTER1 is listed for z-ordering, and the ascending option is applied right
            // after.
            int[] s_idSymbolToZorderDescending = {
                SymbolDefine.SCATTER1,
            };
            machine.setSymbolZorderArray( s_idSymbolToZorderDescending );
            machine.setSymbolZorderFunc( CReelDefine.ZORDER_OPTION_ASCENDING );

                machine.setReelsData(model.reelsData, true);

            // finish() is called synchronously, so the owning state moves on as soon as setup
            // returns.
            finish();
        }
	}
}
