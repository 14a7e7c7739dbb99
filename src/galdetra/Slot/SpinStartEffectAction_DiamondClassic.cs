/*
 * When a spin starts, switches the DiamondClassic LEDs to Spin if the UI has an LED effect.
 */
namespace galdetra.Slot
{
	public class SpinStartEffectAction_DiamondClassic : SpinStartEffectAction
	{
		protected override void playEffect()
		{
			SlotUI_DiamondClassic	slotUI		= dataBox.getData<SlotUI_DiamondClassic>();

			if (slotUI.ledEffect != null)
			{
				slotUI.ledEffect.showLEDEffect(LEDEffect_DiamondClassic.LEDEFFECT.Spin);
			}
		}
	}
}
