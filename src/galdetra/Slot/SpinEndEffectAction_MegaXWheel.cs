/*
 * Ends a spin by turning off all reel effects, without calling the base stopEffect; nothing
 * happens without a background switcher.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class SpinEndEffectAction_MegaXWheel : SpinEndEffectAction
	{
		public SpinEndEffectAction_MegaXWheel() : base()
		{
		}
		protected override void stopEffect()
		{
			SlotUI_MegaXWheel m_ui = dataBox.getData<SlotUI_MegaXWheel>();
			if (m_ui.m_slotback_change != null)
			{
				m_ui.m_slotback_change.Init_Reeleffect();
			}
		}

	}

}
