/*
 * Builds both reel sets. The cascading machine for normal play uses the model's reels data. The
 * stoppable machine for jackpot play uses the jackpot reels data and shuffled start positions.
 * ui.machine points at each machine while it is set up.
 */
namespace galdetra.Slot
{
	public class CreateSlotMachineAction_MisticCube : galdetra.LanleRex.JMAction
	{
		public CreateSlotMachineAction_MisticCube() { }

        protected override void onEnter()
        {
            var model = dataBox.getData<SlotModel_MisticCube>();
            var ui = dataBox.getData<SlotUI_MisticCube>();

            // Nomal
            ui.machine = ui.nomalmachine;

            CascadingMachine cama_reel = ui.cascadingMachine;
            // 5 columns by 3 rows with 140 by 140 sizes, matching the jackpot machine below except
            // for the third float argument.
            cama_reel.initMachine<CascadingReel>(ui.symbolResMan, 5, 3, 140f, 140f, 3f, true);

            cama_reel.setReelVariables(new ReelVariables_MisticCube());
            cama_reel.setReelsData(model.reelsData, true);

            // Jackpot
            ui.machine = ui.jackpotmachine;
            StoppableMachine jp_reel = ui.stopMachine;           

            jp_reel.setHiddenSymbolCount(2, 1);
            jp_reel.initMachine<StoppableReel>(ui.symbolResMan, 5, 3, 140f, 140f, 0f, true);

            jp_reel.setReelVariables(new ReelVariables_MisticCube());
            jp_reel.setReelsData(model.getReelsData(SpinMode.Jackpot), true);
            jp_reel.shuffleReelPositions();            

            ui.machine = ui.nomalmachine;
            this.finish();
        }
    }
}
