/*
 * Sets the default total bet, turns the fast button off and finishes, without calling the base
 * onEnter.
 */
namespace galdetra.Slot
{
	public class InitBottomUIAction_MisticCube : InitBottomUIAction
	{
		public InitBottomUIAction_MisticCube() { }

        protected override void onEnter()
        {
            setDefaultTotalBet();

            SlotUI ui = dataBox.getData<SlotUI>();
            ui.bottomUI.setFastButtonOnOff(false);

            finish();            
        }
    }
}
