/*
 * Skips the extra free-spin effect while a bonus round is active, and runs the base effect
 * otherwise.
 */
using UnityEngine;
using SlotFramework;


namespace galdetra.Slot {
    public class PlusFreeSpinEffectAction_VegasCatch : PlusFreeSpinEffectAction {
        
		public PlusFreeSpinEffectAction_VegasCatch() { }

		
		protected override void onEnter() {
			if (MachineStatus.bBonusMode)
            {
				finish();
			}
			else
			{
				base.onEnter();
			}
		}
	}
}  // namespace galdetra.Slot
