/*
 * Adds an LED effect reference to the shared SlotUI; SlotManager_DiamondClassic.Start fills it.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class SlotUI_DiamondClassic : SlotUI
	{
		public LEDEffect_DiamondClassic ledEffect;
	}
}
