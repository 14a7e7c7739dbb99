/*
 * Adds DiamondClassic expectation effects to the spin. From reel index 2 onward, the LEDs switch
 * to Expect and the burning sound replaces the reel spin sound. Clearing an expectation on any
 * reel puts the LEDs back to Spin.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class SpinAction_DiamondClassic : SpinAction
	{
		public SpinAction_DiamondClassic(bool bForceStop) : base(bForceStop)
		{

		}

		protected override void showExpectBurningEffect(int nReelIndex)
		{
			// Reel indices 0 and 1 get no expectation effect.
			if (nReelIndex >= 2)
			{
				SlotUI_DiamondClassic	slotUI			= dataBox.getData<SlotUI_DiamondClassic>();

				slotUI.ledEffect.showLEDEffect(LEDEffect_DiamondClassic.LEDEFFECT.Expect);

				SoundManager.StopFX(AssetDefine.SFX_REEL_SPIN);
				SoundManager.PlayFX(AssetDefine.SFX_BURNING, false, false);
			}
		}

		protected override void clearExpectEffect (int nReelIndex)
		{
			SlotUI_DiamondClassic	slotUI	= dataBox.getData<SlotUI_DiamondClassic>();
			slotUI.ledEffect.showLEDEffect(LEDEffect_DiamondClassic.LEDEFFECT.Spin);
		}
	}
}
