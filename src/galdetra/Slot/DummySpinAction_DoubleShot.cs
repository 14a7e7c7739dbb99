/*
 * Extends the framework dummy spin so that the multiplier machine plays its own dummy spin right
 * after the main reels.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class DummySpinAction_DoubleShot : DummySpinAction
	{
		protected override void dummySpin()
		{
			base.dummySpin();

			SlotUI_DoubleShot		slotUI			= dataBox.getData<SlotUI_DoubleShot>();

			slotUI.multiplierMachine.playDummySpin();
		}
	}
}
