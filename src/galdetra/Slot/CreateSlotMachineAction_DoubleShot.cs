/*
 * Builds both DoubleShot reel machines from the model's reel data: the main stop machine and the
 * multiplier machine held by the UI. Each machine gets hidden symbol counts, a reel layout, its
 * own reel variables, its strips, a shuffled start position and a blur distance, and then the
 * action finishes.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class CreateSlotMachineAction_DoubleShot : JMAction
	{
		protected override void onEnter()
		{
			SlotModel_DoubleShot	model		= dataBox.getData<SlotModel_DoubleShot>();
			SlotUI_DoubleShot		slotUI		= dataBox.getData<SlotUI_DoubleShot>();


			// setup stop machine
			StoppableMachine		stopMachine	= slotUI.stopMachine;
			MultiplierMachine_DoubleShot	multiMachine = slotUI.multiplierMachine;

			ReelVariables_DoubleShot	reelvars	= new ReelVariables_DoubleShot();

			stopMachine.setHiddenSymbolCount(2, 1);

			stopMachine.initMachine<StoppableReel_Half>(slotUI.symbolResMan, 
				3, 3, 
				144f, 65f, 
				27f, true);

			// Reel variables and strips are set before shuffleReelPositions, which picks start
			// positions on the strips just loaded.
			stopMachine.setReelVariables(reelvars);
			stopMachine.setReelsData(model.reelsData, true);
			// Only the main machine plays a reel start sound: its value is 100 here, while the
			// multiplier machine gets 0.
			stopMachine.setReelStartSoundOddsPercent(100);
			stopMachine.shuffleReelPositions();

			// for motion blur
			stopMachine.setBlurDistance(0.006f);

			// setup stop machine : multiplier
			ReelVariables_Multi_DoubleShot		reelvarsMulti	= new ReelVariables_Multi_DoubleShot();
			
			multiMachine.setHiddenSymbolCount(2, 1);

			multiMachine.initMachine<StoppableReel_Half>(slotUI.symbolResMan,
				1, 3,
				144f, 62f,
				0f, true);

			multiMachine.setReelVariables(reelvarsMulti);
			multiMachine.setReelsData(model.multiplierReels, true);
			multiMachine.setReelStartSoundOddsPercent(0);
			multiMachine.shuffleReelPositions();

			// for motion blur
			multiMachine.setBlurDistance(0.006f);
			// Only the multiplier machine turns off spin count correction; the main machine keeps
			// its default.
			multiMachine.enableSpinCountCorrection(false);

			finish();
		}
	}
}
