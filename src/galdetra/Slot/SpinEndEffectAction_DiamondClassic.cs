/*
 * When the spin ends, returns the DiamondClassic LEDs to Normal if the UI has an LED effect.
 */
namespace galdetra.Slot
{
	public class SpinEndEffectAction_DiamondClassic : SpinEndEffectAction
	{
		protected override void stopEffect()
		{
			SlotUI_DiamondClassic	slotUI		= dataBox.getData<SlotUI_DiamondClassic>();

			if (slotUI.ledEffect != null)
			{
				slotUI.ledEffect.showLEDEffect(LEDEffect_DiamondClassic.LEDEFFECT.Normal);
			}
		}
	}
}
