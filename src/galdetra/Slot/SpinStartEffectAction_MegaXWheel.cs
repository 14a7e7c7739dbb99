/*
 * At spin start, switches the reel overlay to the spin effect, and does nothing when no background
 * switcher is set.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class SpinStartEffectAction_MegaXWheel : SpinStartEffectAction
	{
		public SpinStartEffectAction_MegaXWheel() : base()
		{
		}
		
		protected override void playEffect()
		{
			SlotUI_MegaXWheel m_ui = dataBox.getData<SlotUI_MegaXWheel>();
			if (m_ui.m_slotback_change != null)
			{
				m_ui.m_slotback_change.Spin_Reeleffect();
			}
		}
	}

}
