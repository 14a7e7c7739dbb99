/*
 * Runs the jackpot game from the spin results with the spin button off; the action finishes, and
 * the button returns, only when the game's callback fires.
 */
namespace galdetra.Slot
{
	public class JackpotGameAction_LetsGo : JackpotGameAction
	{
		private SlotUI_LetsGo ui;
		private SlotModel_LetsGo model;
		protected override void onEnter()
		{
			ui = dataBox.getData<SlotUI_LetsGo>();
			model = dataBox.getData<SlotModel_LetsGo>();


			ui.bottomUI.setSpinButtonOnOff(false);
			
            ui.jackpot_controller.StartJackpotGame(model.spinResultMan, () => {

                ui.bottomUI.setSpinButtonOnOff(true);
                finish();
			});
		}
	}
}
