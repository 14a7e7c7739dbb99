/*
 * UI that adds slotbackChange, which the VegasCatch actions drive for expectation, jackpot lock
 * and spin count display.
 */
namespace galdetra.Slot
{
	public class SlotUI_VegasCatch : SlotUI
	{
		
		public Slotback_Change_VegasCatch slotbackChange;

	    public SlotUI_VegasCatch()
		{
		}
	}
}
