/*
 * At spin end, returns the SupernineBells reel backdrop to its idle effect without calling the
 * base stopEffect. It does nothing when no backdrop switcher was found in the scene.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class SpinEndEffectAction_SupernineBells : SpinEndEffectAction
	{
		public SpinEndEffectAction_SupernineBells()
		{
		}

        protected override void stopEffect()
        {
            SlotUI_SupernineBells ui = this.dataBox.getData<SlotUI_SupernineBells>();

            if (ui.m_slotback_change != null)
                ui.m_slotback_change.Init_Reeleffect();
        }
    }
}
